/*
 * Tests a calculator window by pressing its buttons through their captions and asserting the
 * display text that results. Each test method gets its own class instance, so it starts with a
 * fresh form and a message-box count of zero. Successive Press calls in one test continue from the
 * form's current state, so a later call sees the display, pending operation and memory left by the
 * earlier one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1
{
    /// <summary>
    /// Drives the real Form1 as a user does: the window is shown and its own buttons are pressed
    /// by their captions; each test reads the display afterwards.
    /// </summary>
    public sealed class CalculatorTests : IDisposable
    {
        private readonly Form1 form = new Form1();
        /// <summary>
        /// Counts the other windows that the timer in Press closes, so error tests can assert how
        /// many message boxes appeared.
        /// </summary>
        private int messageBoxes;

        public CalculatorTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Presses the buttons with these captions. MsgBox is modal: a timer ticking inside its
        /// loop closes every window but Form1 and counts it, so no test waits on a message box.
        /// </summary>
        private string Press(params string[] captions)
        {
            // This timer ticks only while a message loop runs, such as the modal loop of a message
            // box. The using block disposes it once every click has returned.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The list is copied with ToArray because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        messageBoxes++;
                        box.Close();
                    }
                };
                timer.Start();
                foreach (string caption in captions)
                {
                    // Single throws if no button, or more than one, carries the caption, so a
                    // mistyped caption fails the test.
                    form.Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();
                }
            }
            return form.Controls["display"].Text;
        }

        [Fact]
        public void DigitsReplaceALoneZeroAndAppendOtherwise()
        {
            Assert.Equal("0", Press("0", "0"));
            Assert.Equal("1234567890", Press("1", "2", "3", "4", "5", "6", "7", "8", "9", "0"));
        }

        [Fact]
        public void DecimalPointIsTakenOncePerNumber()
        {
            Assert.Equal("1.5", Press("1", ".", "5", "."));
        }

        [Fact]
        public void BackDropsTheLastCharacterAndNeverLeavesTheDisplayBlank()
        {
            Assert.Equal("12", Press("1", "2", "7", "Back"));
            Assert.Equal("0", Press("Back", "Back"));
            Assert.Equal("0", Press("Back"));
            // "1.5" minus two characters leaves "1", and the point can then be entered again,
            // giving "1.2".
            Assert.Equal("1.2", Press("1", ".", "5", "Back", "Back", ".", "2"));
        }

        [Fact]
        public void ClearResetsTheDisplayButKeepsThePendingOperation()
        {
            Assert.Equal("5", Press("2", "+", "5", "Clear", "3", "="));
        }

        [Fact]
        public void OperatorsChainLeftToRightAndEqualsEndsTheChain()
        {
            // Left to right: 2+3=5, 5*4=20, 20-5=15, 15/3=5.
            Assert.Equal("5", Press("2", "+", "3", "*", "4", "-", "5", "/", "3", "="));
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so 1/4*4 must still come back as "1"
            // under that culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("1", Press("Clear", "1", "/", "4", "=", "*", "4", "="));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SquareRootResolvesThePendingOperationFirst()
        {
            Assert.Equal("4", Press("7", "+", "9", "sqrt"));
            Assert.Equal("4", Press("="));
        }

        [Fact]
        public void SquareResolvesThePendingOperationFirst()
        {
            Assert.Equal("25", Press("2", "+", "3", "^2"));
            Assert.Equal("25", Press("="));
        }

        [Fact]
        public void ChangeSignFlipsANumberAndLeavesZero()
        {
            Assert.Equal("-12", Press("1", "2", "+/-"));
            Assert.Equal("12", Press("+/-"));
            Assert.Equal("0", Press("Clear", "+/-"));
            // "-5" with its last character removed leaves "-", and pressing change sign again is
            // expected to leave "-".
            Assert.Equal("-", Press("5", "+/-", "Back", "+/-"));
        }

        [Fact]
        public void MemoryStoresRecallsAddsAndSubtracts()
        {
            Assert.Equal("0", Press("8", "M Recall"));
            // 5 is stored, then M+ adds 2, so recall shows 7. On the next line M- takes 3 from it,
            // leaving 4.
            Assert.Equal("7", Press("5", "M Store", "Clear", "2", "M+", "M Recall"));
            Assert.Equal("4", Press("Clear", "3", "M-", "M Recall"));
        }

        [Fact]
        public void ErrorsShowAMessageAndPutZeroOnTheDisplay()
        {
            Assert.Equal("0", Press("5", "/", "0", "="));
            Assert.Equal(1, messageBoxes);
            Assert.Equal("0", Press("4", "+/-", "sqrt"));
            Assert.Equal(2, messageBoxes);
        }

        [Fact]
        public void EqualsWithNothingPendingDoesNothing()
        {
            Assert.Equal("5", Press("5", "="));
            Assert.Equal("6", Press("+", "1", "=", "="));
        }

        [Fact]
        public void OperatorsAndClearLetTheNextNumberTakeAPoint()
        {
            Assert.Equal("4", Press("1", ".", "5", "+", "2", ".", "5", "="));
            Assert.Equal("0.5", Press("Clear", ".", "5"));
        }

        [Fact]
        public void SquareRootAndSquareActOnTheDisplayAloneAndSetThePointFromTheResult()
        {
            // 16 gives 4 and then 2. That whole-number result still accepts a point, so the
            // display reads "2.".
            Assert.Equal("2.", Press("1", "6", "sqrt", "sqrt", "."));
            Assert.Equal("9", Press("Clear", "3", "^2"));
            // The square root of 2 already contains a point, so a second one is not appended.
            Assert.False(Press("Clear", "2", "sqrt", ".").EndsWith("."));
        }

        [Fact]
        public void CalculateGivesZeroForAnUnknownOperator()
        {
            Assert.Equal("0", form.calculate("2", "3", "%"));
        }
    }
}
