/*
 * Implements a desktop calculator form: a read-only text box shows the number being entered, and
 * each button's click handler edits that text or combines it with stored state. Operator keys park
 * the display text in first_num and the chosen sign in calc, then reset the display to "0". The
 * next operator, "=", sqrt or ^2 feeds first_num, the display and calc through calculate, which
 * parses both with Val, applies the operation in double arithmetic and passes the text result
 * through output_check. Chained operators evaluate strictly left to right with no precedence, so 2
 * + 3 * 4 = gives 20. has_decimal stops a second point within one entry, and memory holds a
 * separate stored value for the four M keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    /// <summary>
    /// Holds the controls, the wiring between them and their handlers, and the four fields that
    /// carry calculator state between clicks. Each state field is an object compared with VB rules,
    /// under which null counts as equal to "" and to false.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Component container that Dispose releases when it is non-null.
        /// </summary>
        private IContainer components;
        
        /// <summary>
        /// Backing field for display, reached through the property so the TextChanged hook follows
        /// whichever control is assigned.
        /// </summary>
        private TextBox _display;
        /// <summary>
        /// Read-only text box holding the current entry. The setter detaches display_TextChanged
        /// from the old control before attaching it to the new one, so replacing the control never
        /// leaves the handler on a discarded box or attaches it twice. Synchronized makes the
        /// setter lock the form instance while it swaps.
        /// </summary>
        internal virtual TextBox display
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _display; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = display_TextChanged;
                // Null is allowed on either side: with no old control there is nothing to detach,
                // and assigning null only detaches.
                if (_display != null)
                {
                    _display.TextChanged -= eventHandler;
                }
                _display = value;
                if (_display != null)
                {
                    _display.TextChanged += eventHandler;
                }
            }
        }
        
        private Button _Button1;
        /// <summary>
        /// Back key; assigning it moves the Click subscription to Button1_Click the same way the
        /// display setter moves TextChanged.
        /// </summary>
        internal virtual Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }
        
        private Button _Button2;
        /// <summary>
        /// Clear key; its setter moves the Click subscription to Button2_Click.
        /// </summary>
        internal virtual Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }
        
        private Button _Button3;
        /// <summary>
        /// Digit 7 key, wired to Button3_Click.
        /// </summary>
        internal virtual Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= eventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }
        
        private Button _Button4;
        /// <summary>
        /// Digit 4 key, wired to Button4_Click.
        /// </summary>
        internal virtual Button Button4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= eventHandler;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += eventHandler;
                }
            }
        }
        
        private Button _Button5;
        /// <summary>
        /// Digit 1 key, wired to Button5_Click.
        /// </summary>
        internal virtual Button Button5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= eventHandler;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += eventHandler;
                }
            }
        }
        
        private Button _Button6;
        /// <summary>
        /// Digit 0 key, wired to Button6_Click.
        /// </summary>
        internal virtual Button Button6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= eventHandler;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += eventHandler;
                }
            }
        }
        
        private Button _Button7;
        /// <summary>
        /// Digit 8 key, wired to Button7_Click.
        /// </summary>
        internal virtual Button Button7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= eventHandler;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += eventHandler;
                }
            }
        }
        
        private Button _Button8;
        /// <summary>
        /// Digit 5 key, wired to Button8_Click.
        /// </summary>
        internal virtual Button Button8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button8_Click;
                if (_Button8 != null)
                {
                    _Button8.Click -= eventHandler;
                }
                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += eventHandler;
                }
            }
        }
        
        private Button _Button9;
        /// <summary>
        /// Digit 2 key, wired to Button9_Click.
        /// </summary>
        internal virtual Button Button9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button9_Click;
                if (_Button9 != null)
                {
                    _Button9.Click -= eventHandler;
                }
                _Button9 = value;
                if (_Button9 != null)
                {
                    _Button9.Click += eventHandler;
                }
            }
        }
        
        private Button _Button10;
        /// <summary>
        /// Decimal point key, wired to Button10_Click.
        /// </summary>
        internal virtual Button Button10
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button10_Click;
                if (_Button10 != null)
                {
                    _Button10.Click -= eventHandler;
                }
                _Button10 = value;
                if (_Button10 != null)
                {
                    _Button10.Click += eventHandler;
                }
            }
        }
        
        private Button _Button11;
        /// <summary>
        /// Equals key, wired to Button11_Click; it is first in the tab order.
        /// </summary>
        internal virtual Button Button11
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button11_Click;
                if (_Button11 != null)
                {
                    _Button11.Click -= eventHandler;
                }
                _Button11 = value;
                if (_Button11 != null)
                {
                    _Button11.Click += eventHandler;
                }
            }
        }
        
        private Button _Button12;
        /// <summary>
        /// Plus key, wired to Button12_Click.
        /// </summary>
        internal virtual Button Button12
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button12_Click;
                if (_Button12 != null)
                {
                    _Button12.Click -= eventHandler;
                }
                _Button12 = value;
                if (_Button12 != null)
                {
                    _Button12.Click += eventHandler;
                }
            }
        }
        
        private Button _Button13;
        /// <summary>
        /// Minus key, wired to Button13_Click.
        /// </summary>
        internal virtual Button Button13
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button13_Click;
                if (_Button13 != null)
                {
                    _Button13.Click -= eventHandler;
                }
                _Button13 = value;
                if (_Button13 != null)
                {
                    _Button13.Click += eventHandler;
                }
            }
        }
        
        private Button _Button14;
        /// <summary>
        /// Square root key, wired to Button14_Click.
        /// </summary>
        internal virtual Button Button14
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button14_Click;
                if (_Button14 != null)
                {
                    _Button14.Click -= eventHandler;
                }
                _Button14 = value;
                if (_Button14 != null)
                {
                    _Button14.Click += eventHandler;
                }
            }
        }
        
        private Button _Button15;
        /// <summary>
        /// Sign change key, wired to Button15_Click.
        /// </summary>
        internal virtual Button Button15
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button15_Click;
                if (_Button15 != null)
                {
                    _Button15.Click -= eventHandler;
                }
                _Button15 = value;
                if (_Button15 != null)
                {
                    _Button15.Click += eventHandler;
                }
            }
        }
        
        private Button _Button16;
        /// <summary>
        /// Digit 3 key, wired to Button16_Click.
        /// </summary>
        internal virtual Button Button16
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button16; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button16_Click;
                if (_Button16 != null)
                {
                    _Button16.Click -= eventHandler;
                }
                _Button16 = value;
                if (_Button16 != null)
                {
                    _Button16.Click += eventHandler;
                }
            }
        }
        
        private Button _Button17;
        /// <summary>
        /// Digit 6 key, wired to Button17_Click.
        /// </summary>
        internal virtual Button Button17
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button17; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button17_Click;
                if (_Button17 != null)
                {
                    _Button17.Click -= eventHandler;
                }
                _Button17 = value;
                if (_Button17 != null)
                {
                    _Button17.Click += eventHandler;
                }
            }
        }
        
        private Button _Button18;
        /// <summary>
        /// Digit 9 key, wired to Button18_Click.
        /// </summary>
        internal virtual Button Button18
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button18; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button18_Click;
                if (_Button18 != null)
                {
                    _Button18.Click -= eventHandler;
                }
                _Button18 = value;
                if (_Button18 != null)
                {
                    _Button18.Click += eventHandler;
                }
            }
        }
        
        private Button _Button19;
        /// <summary>
        /// Square key ("^2"), wired to Button19_Click.
        /// </summary>
        internal virtual Button Button19
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button19; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button19_Click;
                if (_Button19 != null)
                {
                    _Button19.Click -= eventHandler;
                }
                _Button19 = value;
                if (_Button19 != null)
                {
                    _Button19.Click += eventHandler;
                }
            }
        }
        
        private Button _Button20;
        /// <summary>
        /// Multiply key, wired to Button20_Click.
        /// </summary>
        internal virtual Button Button20
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button20; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button20_Click;
                if (_Button20 != null)
                {
                    _Button20.Click -= eventHandler;
                }
                _Button20 = value;
                if (_Button20 != null)
                {
                    _Button20.Click += eventHandler;
                }
            }
        }
        
        private Button _Button21;
        /// <summary>
        /// Divide key, wired to Button21_Click.
        /// </summary>
        internal virtual Button Button21
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button21; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button21_Click;
                if (_Button21 != null)
                {
                    _Button21.Click -= eventHandler;
                }
                _Button21 = value;
                if (_Button21 != null)
                {
                    _Button21.Click += eventHandler;
                }
            }
        }
        
        private Button _Button23;
        /// <summary>
        /// "M Store" key, wired to Button23_Click.
        /// </summary>
        internal virtual Button Button23
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button23; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button23_Click;
                if (_Button23 != null)
                {
                    _Button23.Click -= eventHandler;
                }
                _Button23 = value;
                if (_Button23 != null)
                {
                    _Button23.Click += eventHandler;
                }
            }
        }
        
        private Button _Button24;
        /// <summary>
        /// "M+" key, wired to Button24_Click.
        /// </summary>
        internal virtual Button Button24
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button24; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button24_Click;
                if (_Button24 != null)
                {
                    _Button24.Click -= eventHandler;
                }
                _Button24 = value;
                if (_Button24 != null)
                {
                    _Button24.Click += eventHandler;
                }
            }
        }
        
        private Button _Button25;
        /// <summary>
        /// "M-" key, wired to Button25_Click.
        /// </summary>
        internal virtual Button Button25
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button25; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button25_Click;
                if (_Button25 != null)
                {
                    _Button25.Click -= eventHandler;
                }
                _Button25 = value;
                if (_Button25 != null)
                {
                    _Button25.Click += eventHandler;
                }
            }
        }
        
        private Button _Button26;
        /// <summary>
        /// "M Recall" key, wired to Button26_Click.
        /// </summary>
        internal virtual Button Button26
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get { return _Button26; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler eventHandler = Button26_Click;
                if (_Button26 != null)
                {
                    _Button26.Click -= eventHandler;
                }
                _Button26 = value;
                if (_Button26 != null)
                {
                    _Button26.Click += eventHandler;
                }
            }
        }
        
        /// <summary>
        /// Boxed bool, or null before first use; true while the current entry already contains a
        /// point, which makes the "." key do nothing.
        /// </summary>
        private object has_decimal;

        /// <summary>
        /// Left operand as display text; null or "" means no operation is pending, which the
        /// operator, sqrt and ^2 handlers test to choose between storing and folding.
        /// </summary>
        private object first_num;

        /// <summary>
        /// Pending operator text "+", "-", "*" or "/"; null or "" means "=" has nothing to do.
        /// </summary>
        private object calc;

        /// <summary>
        /// Stored memory value as text, kept apart from the operand fields so the M keys never
        /// disturb a pending operation.
        /// </summary>
        private object memory;

        /// <summary>
        /// Subscribes Form1_Load and seeds memory with "0" before InitializeComponent, so M+, M-
        /// and M Recall see a number even before M Store is used. The other state fields start
        /// null, which the VB comparisons read as "" or false.
        /// </summary>
        public Form1()
        {
            Load += Form1_Load;
            memory = "0";
            InitializeComponent();
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then always lets the base
        /// Form release its controls, even if that first call throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout: each control is assigned through its property, which also attaches
        /// its handler, then sized and placed on a grid of 60-pixel columns spaced 66 pixels apart.
        /// The display is ReadOnly and starts at "0", so its text changes only through the
        /// handlers. SuspendLayout and ResumeLayout bracket the setup so the form lays itself out
        /// once after every control is added.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            display = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            Button3 = new System.Windows.Forms.Button();
            Button4 = new System.Windows.Forms.Button();
            Button5 = new System.Windows.Forms.Button();
            Button6 = new System.Windows.Forms.Button();
            Button7 = new System.Windows.Forms.Button();
            Button8 = new System.Windows.Forms.Button();
            Button9 = new System.Windows.Forms.Button();
            Button10 = new System.Windows.Forms.Button();
            Button11 = new System.Windows.Forms.Button();
            Button12 = new System.Windows.Forms.Button();
            Button13 = new System.Windows.Forms.Button();
            Button14 = new System.Windows.Forms.Button();
            Button15 = new System.Windows.Forms.Button();
            Button16 = new System.Windows.Forms.Button();
            Button17 = new System.Windows.Forms.Button();
            Button18 = new System.Windows.Forms.Button();
            Button19 = new System.Windows.Forms.Button();
            Button20 = new System.Windows.Forms.Button();
            Button21 = new System.Windows.Forms.Button();
            Button23 = new System.Windows.Forms.Button();
            Button24 = new System.Windows.Forms.Button();
            Button25 = new System.Windows.Forms.Button();
            Button26 = new System.Windows.Forms.Button();
            SuspendLayout();
            //
            //display
            //
            display.BackColor = System.Drawing.SystemColors.ControlLightLight;
            display.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            display.Location = new System.Drawing.Point(12, 14);
            display.MaxLength = 200;
            display.Name = "display";
            display.ReadOnly = true;
            display.Size = new System.Drawing.Size(456, 27);
            display.TabIndex = 100;
            display.Text = "0";
            display.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Button1
            //
            Button1.Location = new System.Drawing.Point(12, 60);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(60, 105);
            Button1.TabIndex = 1;
            Button1.Text = "Back";
            Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            Button2.Location = new System.Drawing.Point(12, 171);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(60, 105);
            Button2.TabIndex = 2;
            Button2.Text = "Clear";
            Button2.UseVisualStyleBackColor = true;
            //
            //Button3
            //
            Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button3.Location = new System.Drawing.Point(78, 60);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(60, 50);
            Button3.TabIndex = 3;
            Button3.Text = "7";
            Button3.UseVisualStyleBackColor = true;
            //
            //Button4
            //
            Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button4.Location = new System.Drawing.Point(78, 115);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(60, 50);
            Button4.TabIndex = 4;
            Button4.Text = "4";
            Button4.UseVisualStyleBackColor = true;
            //
            //Button5
            //
            Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button5.Location = new System.Drawing.Point(78, 171);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(60, 50);
            Button5.TabIndex = 5;
            Button5.Text = "1";
            Button5.UseVisualStyleBackColor = true;
            //
            //Button6
            //
            Button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button6.Location = new System.Drawing.Point(78, 226);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(60, 50);
            Button6.TabIndex = 6;
            Button6.Text = "0";
            Button6.UseVisualStyleBackColor = true;
            //
            //Button7
            //
            Button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button7.Location = new System.Drawing.Point(144, 60);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(60, 50);
            Button7.TabIndex = 7;
            Button7.Text = "8";
            Button7.UseVisualStyleBackColor = true;
            //
            //Button8
            //
            Button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button8.Location = new System.Drawing.Point(144, 116);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(60, 50);
            Button8.TabIndex = 8;
            Button8.Text = "5";
            Button8.UseVisualStyleBackColor = true;
            //
            //Button9
            //
            Button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button9.Location = new System.Drawing.Point(144, 171);
            Button9.Name = "Button9";
            Button9.Size = new System.Drawing.Size(60, 50);
            Button9.TabIndex = 9;
            Button9.Text = "2";
            Button9.UseVisualStyleBackColor = true;
            //
            //Button10
            //
            Button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button10.Location = new System.Drawing.Point(144, 226);
            Button10.Name = "Button10";
            Button10.Size = new System.Drawing.Size(60, 50);
            Button10.TabIndex = 10;
            Button10.Text = ".";
            Button10.UseVisualStyleBackColor = true;
            //
            //Button11
            //
            Button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button11.Location = new System.Drawing.Point(276, 226);
            Button11.Name = "Button11";
            Button11.Size = new System.Drawing.Size(126, 50);
            Button11.TabIndex = 0;
            Button11.Text = "=";
            Button11.UseVisualStyleBackColor = true;
            //
            //Button12
            //
            Button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button12.Location = new System.Drawing.Point(276, 171);
            Button12.Name = "Button12";
            Button12.Size = new System.Drawing.Size(60, 50);
            Button12.TabIndex = 17;
            Button12.Text = "+";
            Button12.UseVisualStyleBackColor = true;
            //
            //Button13
            //
            Button13.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button13.Location = new System.Drawing.Point(276, 116);
            Button13.Name = "Button13";
            Button13.Size = new System.Drawing.Size(60, 50);
            Button13.TabIndex = 16;
            Button13.Text = "-";
            Button13.UseVisualStyleBackColor = true;
            //
            //Button14
            //
            Button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button14.Location = new System.Drawing.Point(276, 60);
            Button14.Name = "Button14";
            Button14.Size = new System.Drawing.Size(60, 50);
            Button14.TabIndex = 15;
            Button14.Text = "sqrt";
            Button14.UseVisualStyleBackColor = true;
            //
            //Button15
            //
            Button15.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button15.Location = new System.Drawing.Point(210, 226);
            Button15.Name = "Button15";
            Button15.Size = new System.Drawing.Size(60, 50);
            Button15.TabIndex = 14;
            Button15.Text = "+/-";
            Button15.UseVisualStyleBackColor = true;
            //
            //Button16
            //
            Button16.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button16.Location = new System.Drawing.Point(210, 171);
            Button16.Name = "Button16";
            Button16.Size = new System.Drawing.Size(60, 50);
            Button16.TabIndex = 13;
            Button16.Text = "3";
            Button16.UseVisualStyleBackColor = true;
            //
            //Button17
            //
            Button17.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button17.Location = new System.Drawing.Point(210, 115);
            Button17.Name = "Button17";
            Button17.Size = new System.Drawing.Size(60, 50);
            Button17.TabIndex = 12;
            Button17.Text = "6";
            Button17.UseVisualStyleBackColor = true;
            //
            //Button18
            //
            Button18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button18.Location = new System.Drawing.Point(210, 60);
            Button18.Name = "Button18";
            Button18.Size = new System.Drawing.Size(60, 50);
            Button18.TabIndex = 11;
            Button18.Text = "9";
            Button18.UseVisualStyleBackColor = true;
            //
            //Button19
            //
            Button19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button19.Location = new System.Drawing.Point(342, 60);
            Button19.Name = "Button19";
            Button19.Size = new System.Drawing.Size(60, 50);
            Button19.TabIndex = 19;
            Button19.Text = "^2";
            Button19.UseVisualStyleBackColor = true;
            //
            //Button20
            //
            Button20.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button20.Location = new System.Drawing.Point(342, 116);
            Button20.Name = "Button20";
            Button20.Size = new System.Drawing.Size(60, 50);
            Button20.TabIndex = 20;
            Button20.Text = "*";
            Button20.UseVisualStyleBackColor = true;
            //
            //Button21
            //
            Button21.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button21.Location = new System.Drawing.Point(342, 172);
            Button21.Name = "Button21";
            Button21.Size = new System.Drawing.Size(60, 50);
            Button21.TabIndex = 21;
            Button21.Text = "/";
            Button21.UseVisualStyleBackColor = true;
            //
            //Button23
            //
            Button23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button23.Location = new System.Drawing.Point(408, 60);
            Button23.Name = "Button23";
            Button23.Size = new System.Drawing.Size(60, 50);
            Button23.TabIndex = 23;
            Button23.Text = "M Store";
            Button23.UseVisualStyleBackColor = true;
            //
            //Button24
            //
            Button24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button24.Location = new System.Drawing.Point(408, 116);
            Button24.Name = "Button24";
            Button24.Size = new System.Drawing.Size(60, 50);
            Button24.TabIndex = 24;
            Button24.Text = "M+";
            Button24.UseVisualStyleBackColor = true;
            //
            //Button25
            //
            Button25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button25.Location = new System.Drawing.Point(408, 172);
            Button25.Name = "Button25";
            Button25.Size = new System.Drawing.Size(60, 50);
            Button25.TabIndex = 25;
            Button25.Text = "M-";
            Button25.UseVisualStyleBackColor = true;
            //
            //Button26
            //
            Button26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button26.Location = new System.Drawing.Point(408, 228);
            Button26.Name = "Button26";
            Button26.Size = new System.Drawing.Size(60, 50);
            Button26.TabIndex = 26;
            Button26.Text = "M Recall";
            Button26.UseVisualStyleBackColor = true;
            //
            //Form1
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlLight;
            ClientSize = new System.Drawing.Size(484, 294);
            Controls.Add(Button26);
            Controls.Add(Button25);
            Controls.Add(Button24);
            Controls.Add(Button23);
            Controls.Add(Button21);
            Controls.Add(Button20);
            Controls.Add(Button19);
            Controls.Add(Button11);
            Controls.Add(Button12);
            Controls.Add(Button13);
            Controls.Add(Button14);
            Controls.Add(Button15);
            Controls.Add(Button16);
            Controls.Add(Button17);
            Controls.Add(Button18);
            Controls.Add(Button10);
            Controls.Add(Button9);
            Controls.Add(Button8);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(display);
            MinimumSize = new System.Drawing.Size(500, 330);
            Name = "Form1";
            Text = "The Calculator";
            ResumeLayout(false);
            PerformLayout();
        }
        
        /// <summary>
        /// This maps the double-to-string forms "NaN", "Infinity" and "-Infinity" to "0" after
        /// telling the user. Any other text is returned unchanged, so callers always get something
        /// to put on the display.
        /// </summary>
        public string output_check(string err)
        {
            // The comparisons are binary and case-sensitive, so only the exact texts the invariant
            // formatter produces are caught; the message box blocks until dismissed, and only then
            // is "0" returned.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(err, "NaN", false) == 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Error: cannot calculate number (NaN)", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return "0";
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(err, "Infinity", false) == 0 | Microsoft.VisualBasic.CompilerServices.Operators.CompareString(err, "-Infinity", false) == 0)
            {
                // Both infinities share one message; for example 1E308 * 10 overflows to Infinity
                // and ends here.
                Microsoft.VisualBasic.Interaction.MsgBox("Error: Number too big/small for calculator to handle (possibly infinity)", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                return "0";
            }
            else
            {
                // Ordinary results such as "2.5" pass through untouched.
                return err;
            }
        }

        /// <summary>
        /// Applies type to num1 and num2, both parsed with Val, which reads the leading number and
        /// gives 0 for text with none, so "" acts as 0. Example: ("7", "2", "-") computes 7 - 2 = 5
        /// and returns "5". Every branch that computes routes its result through output_check, so
        /// callers receive "0" instead of NaN or Infinity text.
        /// </summary>
        public string calculate(string num1, string num2, string type)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(type, "+", false) == 0)
            {
                // Invariant formatting keeps "." as the decimal mark, which is what Val reads when
                // this result is parsed again later.
                return output_check(Conversions.ToString(Conversion.Val(num1) + Conversion.Val(num2), NumberFormatInfo.InvariantInfo));
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(type, "-", false) == 0)
            {
                return output_check(Conversions.ToString(Conversion.Val(num1) - Conversion.Val(num2), NumberFormatInfo.InvariantInfo));
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(type, "*", false) == 0)
            {
                return output_check(Conversions.ToString(Conversion.Val(num1) * Conversion.Val(num2), NumberFormatInfo.InvariantInfo));
            }
            else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(type, "/", false) == 0)
            {
                // Dividing doubles by zero gives Infinity or NaN rather than throwing. Those
                // values become the text "Infinity", "-Infinity" or "NaN", which output_check
                // intercepts.
                return output_check(Conversions.ToString(Conversion.Val(num1) / Conversion.Val(num2), NumberFormatInfo.InvariantInfo));
            }
            
            // Any other operator text, including "" or null, gives "0" without a message.
            return "0";
        }

        /// <summary>
        /// Load handler attached in the constructor; its body is empty, so loading the form does no
        /// extra work.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Back key. A lone "0" is left alone; otherwise the last character is cut off, and an
        /// emptied display falls back to "0". Example: "12." loses its point and clears
        /// has_decimal, giving "12"; "5" becomes "" and then "0".
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) != 0)
            {
                // Dropping the point lets "." be typed again in this number.
                if (display.Text.EndsWith("."))
                {
                    has_decimal = false;
                }
                // Remove with only a start index drops everything from that index to the end,
                // which here is just the final character.
                display.Text = display.Text.Remove(checked(display.Text.Length - 1));
            }

            // Runs whether or not a character was removed, so a one-character entry ends as "0"
            // rather than blank.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "", false) == 0)
            {
                display.Text = "0";
            }
        }

        /// <summary>
        /// Digit 7. A display of exactly "0" is replaced rather than extended, so no leading zero
        /// stays in front of a digit; "0." does not match and is extended, giving "0.7".
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "7";
            }
            else
            {
                display.Text = display.Text + "7";
            }
        }

        /// <summary>
        /// Equals. Runs only while an operator is pending; with calc null or "" the display is
        /// unchanged. Example: 12, +, 3, = computes calculate("12", "3", "+") and shows "15".
        /// Emptying first_num and calc afterwards means the next operator starts a fresh pair,
        /// taking the displayed result as its left operand.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            if (!Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(calc, "", false))
            {
                display.Text = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
                first_num = "";
                calc = "";
            }
        }

        /// <summary>
        /// Square root of the current value. With no pending operation it applies to the display;
        /// otherwise the pending operation finishes first, so 7, +, 2, sqrt shows 3. Negative input
        /// gives NaN, which output_check turns into a message and "0".
        /// </summary>
        private void Button14_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                display.Text = output_check(Conversions.ToString(Math.Sqrt(Conversion.Val(display.Text)), NumberFormatInfo.InvariantInfo));
            }
            else
            {
                display.Text = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
                display.Text = output_check(Conversions.ToString(Math.Sqrt(Conversion.Val(display.Text)), NumberFormatInfo.InvariantInfo));
                // The pending left operand is consumed here; calc is emptied below for both
                // branches.
                first_num = "";
            }
            
            // has_decimal is set from the result, so a point can be typed after a whole-number
            // result but not after one with a fraction. Example: sqrt of 9 gives 3 and allows ".";
            // sqrt of 2 gives 1.414... and blocks it.
            if (Math.Round(Conversion.Val(display.Text)) == Conversion.Val(display.Text))
            {
                has_decimal = false;
            }
            else
            {
                has_decimal = true;
            }
            calc = "";
        }

        /// <summary>
        /// Digit 0. On a display of "0" it writes "0" again, so repeated zeros never pile up in
        /// front of a number.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "0";
            }
            else
            {
                display.Text = display.Text + "0";
            }
        }

        /// <summary>
        /// Digit 1, with the same replace-or-append rule as the other digit keys.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "1";
            }
            else
            {
                display.Text = display.Text + "1";
            }
        }

        /// <summary>
        /// Digit 2, with the same replace-or-append rule.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "2";
            }
            else
            {
                display.Text = display.Text + "2";
            }
        }

        /// <summary>
        /// Digit 3, with the same replace-or-append rule.
        /// </summary>
        private void Button16_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "3";
            }
            else
            {
                display.Text = display.Text + "3";
            }
        }

        /// <summary>
        /// Digit 4, with the same replace-or-append rule.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "4";
            }
            else
            {
                display.Text = display.Text + "4";
            }
        }

        /// <summary>
        /// Digit 5, with the same replace-or-append rule.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "5";
            }
            else
            {
                display.Text = display.Text + "5";
            }
        }

        /// <summary>
        /// Digit 6, with the same replace-or-append rule.
        /// </summary>
        private void Button17_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "6";
            }
            else
            {
                display.Text = display.Text + "6";
            }
        }

        /// <summary>
        /// Digit 8, with the same replace-or-append rule.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "8";
            }
            else
            {
                display.Text = display.Text + "8";
            }
        }

        /// <summary>
        /// Digit 9, with the same replace-or-append rule.
        /// </summary>
        private void Button18_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(display.Text, "0", false) == 0)
            {
                display.Text = "9";
            }
            else
            {
                display.Text = display.Text + "9";
            }
        }

        /// <summary>
        /// Clear resets the entry and the point flag only; first_num, calc and memory are kept, so
        /// a pending operation still applies to the next number typed.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            display.Text = "0";
            has_decimal = false;
        }

        /// <summary>
        /// A point is appended only while has_decimal is false, which limits each number to one
        /// point. The flag starts null, which the VB comparison treats as equal to false, so "." is
        /// taken from the start.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(has_decimal, false, false))
            {
                display.Text = display.Text + ".";
                has_decimal = true;
            }
        }

        /// <summary>
        /// Plus. The first operator press stores the display as the left operand; a later press
        /// folds the display into it using the operator still pending, so 2, +, 3, + stores "5".
        /// The display then resets to "0" with has_decimal cleared for a new entry, and "+" becomes
        /// the pending operator.
        /// </summary>
        private void Button12_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                first_num = display.Text;
            }
            else
            {
                first_num = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
            }
            has_decimal = false;
            display.Text = "0";
            calc = "+";
        }

        /// <summary>
        /// Minus, with the same store-or-fold steps as plus. Example: 10, -, 4, - stores "6" and
        /// leaves "-" pending.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                first_num = display.Text;
            }
            else
            {
                first_num = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
            }
            has_decimal = false;
            display.Text = "0";
            calc = "-";
        }

        /// <summary>
        /// Sign change. Zero is left alone. Otherwise the text is rebuilt from its Val value, so
        /// the form is normalized: "0.50" becomes "-0.5" and "-3" becomes "3".
        /// </summary>
        private void Button15_Click(object sender, EventArgs e)
        {
            if (Conversion.Val(display.Text) != 0)
            {
                display.Text = Conversions.ToString(-Conversion.Val(display.Text), NumberFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Squares the current value, first finishing any pending operation as sqrt does: 2, *, 3,
        /// ^2 shows 36. A result past the double range, such as 1E200 squared, comes back as "0"
        /// after output_check's message.
        /// </summary>
        private void Button19_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                display.Text = output_check(Conversions.ToString(Conversion.Val(display.Text) * Conversion.Val(display.Text), NumberFormatInfo.InvariantInfo));
            }
            else
            {
                display.Text = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
                display.Text = output_check(Conversions.ToString(Conversion.Val(display.Text) * Conversion.Val(display.Text), NumberFormatInfo.InvariantInfo));
                first_num = "";
            }
            
            // As after sqrt, the point flag follows the result: 1.5 squared is 2.25, which blocks
            // a further point, while 3 squared is 9, which allows one.
            if (Math.Round(Conversion.Val(display.Text)) == Conversion.Val(display.Text))
            {
                has_decimal = false;
            }
            else
            {
                has_decimal = true;
            }
            calc = "";
        }

        /// <summary>
        /// Multiply, with the same store-or-fold steps as plus, so 2, +, 3, * stores "5" and
        /// multiplies it by the next entry.
        /// </summary>
        private void Button20_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                first_num = display.Text;
            }
            else
            {
                first_num = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
            }
            has_decimal = false;
            display.Text = "0";
            calc = "*";
        }

        /// <summary>
        /// Divide, with the same store-or-fold steps. A fold that divides by zero, such as 5, /, 0,
        /// /, goes through output_check's Infinity handling and stores "0" as the new left operand.
        /// </summary>
        private void Button21_Click(object sender, EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(first_num, "", false))
            {
                first_num = display.Text;
            }
            else
            {
                first_num = calculate(Conversions.ToString(first_num), display.Text, Conversions.ToString(calc));
            }
            has_decimal = false;
            display.Text = "0";
            calc = "/";
        }

        /// <summary>
        /// Attached through the display property setter; its body is empty, so text changes trigger
        /// nothing.
        /// </summary>
        private void display_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Copies the display text as it stands, including a trailing point such as "4.".
        /// </summary>
        private void Button23_Click(object sender, EventArgs e)
        {
            memory = display.Text;
        }

        /// <summary>
        /// Puts the stored text back on the display, where it replaces the current entry; before
        /// any M key it shows the constructor's "0".
        /// </summary>
        private void Button26_Click(object sender, EventArgs e)
        {
            display.Text = Conversions.ToString(memory);
        }

        /// <summary>
        /// Adds the display to memory through calculate: memory 5 and display 2 store "7". An
        /// overflow stores "0" after output_check's message.
        /// </summary>
        private void Button24_Click(object sender, EventArgs e)
        {
            memory = calculate(Conversions.ToString(memory), display.Text, "+");
        }

        /// <summary>
        /// Subtracts the display from memory: memory 5 and display 2 store "3".
        /// </summary>
        private void Button25_Click(object sender, EventArgs e)
        {
            memory = calculate(Conversions.ToString(memory), display.Text, "-");
        }
    }
}
