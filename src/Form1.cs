/*
 * Turns single-character commands into a timed sequence of 8-bit patterns that are shown as the
 * colours of eight labels, one label per bit, and keeps a clock label updated between sends. A
 * command arrives as text in TextBox1, either typed or written there by a button. TextChanged sets
 * the command pattern code1 and the fixed code2/code3, resets the step counter and starts Timer1.
 * Each Timer1 tick then picks the next pattern (start, code1, start, code2, code2 again, start,
 * code3, finish) and paints it onto Label1–Label8. On the last step Timer1 stops and Timer2
 * resumes the clock. The fields start, code1–code3 and count are the state these handlers share,
 * and Button8/Button9 change start.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VGA_Interface
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread; Application.Run shows
        /// the form and runs its message loop until the form closes or the application ends.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // The form built here is the only window; every handler below runs on this message
            // loop's thread.
            Application.Run(new Form1());
        }

        /// <summary>
        /// The patterns are given eight-character defaults before the controls are created, so any
        /// pattern Timer1_Tick reads is already eight characters long. code1 to code3 are
        /// placeholders that TextChanged overwrites before a send can start.
        /// </summary>
        public Form1()
        {
            // Load is hooked directly rather than through a WithEvents-style property, so
            // Form1_Load runs once when the form is first shown.
            Load += Form1_Load;
            // This default is the same pattern that Button8 selects, so the form starts in the
            // Button8 mode.
            start = "11111111";
            finish = "00000000";
            code = "00000000";
            code1 = "00000001";
            code2 = "00000001";
            code3 = "00000001";
            // count 0 means "no step taken yet"; the first Timer1 tick raises it to 1.
            count = 0;
            line = 1200;
            lines = 1200;
            // Controls are assigned after the fields above are set, and any control assigned
            // through the properties below gets its event handler attached by that property's
            // setter.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // `is object` is a null test; components is only non-null when a container of
            // components was created, and it is only disposed on an explicit Dispose, not during
            // finalization.
            if (disposing && components is object)
            {
                components.Dispose();
            }
            // The base class must always run its own cleanup, whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The attribute marks this field as reached through the Label30 property of the same name,
        /// which keeps the field and its event wiring tied together.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label30")]
        private Label _Label30;

        /// <summary>
        /// Each event-carrying property follows the same pattern: the setter detaches the handler
        /// from the old control and attaches it to the new one. Reassigning a control therefore
        /// never leaves a handler on a discarded control or attaches it twice. Synchronized makes
        /// the setter lock on the form instance while it swaps.
        /// </summary>
        internal virtual Label Label30
        {
            get
            {
                return _Label30;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label30 is object)
                {
                    _Label30.Click -= Label30_Click;
                }

                _Label30 = value;
                if (_Label30 is object)
                {
                    _Label30.Click += Label30_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label20")]
        private Label _Label20;

        /// <summary>
        /// Properties whose setters have empty branches only store the control; no event of that
        /// control is handled in this class.
        /// </summary>
        internal virtual Label Label20
        {
            get
            {
                return _Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label20 is object)
                {
                }

                _Label20 = value;
                if (_Label20 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button9")]
        private Button _Button9;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button8")]
        private Button _Button8;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label19")]
        private Label _Label19;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label18")]
        private Label _Label18;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label17")]
        private Label _Label17;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label1")]
        private Label _Label1;

        /// <summary>
        /// Label1 to Label8 are the eight bit lamps that Timer1_Tick colours, with Label1 showing
        /// the first (leftmost) character of the current pattern and Label8 the last.
        /// </summary>
        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label1 is object)
                {
                }

                _Label1 = value;
                if (_Label1 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label2")]
        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label2 is object)
                {
                }

                _Label2 = value;
                if (_Label2 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label16")]
        private Label _Label16;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label3")]
        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label3 is object)
                {
                }

                _Label3 = value;
                if (_Label3 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label4")]
        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label4 is object)
                {
                }

                _Label4 = value;
                if (_Label4 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label5")]
        private Label _Label5;

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label5 is object)
                {
                }

                _Label5 = value;
                if (_Label5 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label15")]
        private Label _Label15;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label6")]
        private Label _Label6;

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label6 is object)
                {
                }

                _Label6 = value;
                if (_Label6 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label7")]
        private Label _Label7;

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label7 is object)
                {
                }

                _Label7 = value;
                if (_Label7 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label8")]
        private Label _Label8;

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label8 is object)
                {
                }

                _Label8 = value;
                if (_Label8 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label10")]
        private Label _Label10;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button1")]
        private Button _Button1;

        /// <summary>
        /// The setter attaches Button1_Click, which only writes a command letter into TextBox1, so
        /// the send itself is started by TextBox1_TextChanged.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is object)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label11")]
        private Label _Label11;

        /// <summary>
        /// Label11 is the clock display that Timer2_Tick rewrites.
        /// </summary>
        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label11 is object)
                {
                }

                _Label11 = value;
                if (_Label11 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label9")]
        private Label _Label9;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label12")]
        private Label _Label12;

        /// <summary>
        /// Label12 echoes the command character that started the current send.
        /// </summary>
        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label12 is object)
                {
                }

                _Label12 = value;
                if (_Label12 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label13")]
        private Label _Label13;

        /// <summary>
        /// Label13 shows the caption chosen for the current command in TextBox1_TextChanged.
        /// </summary>
        internal virtual Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label13 is object)
                {
                }

                _Label13 = value;
                if (_Label13 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox1")]
        private TextBox _TextBox1;

        /// <summary>
        /// TextChanged on this box is the single entry point for commands: typed keys and the
        /// command buttons both arrive here.
        /// </summary>
        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBox1 is object)
                {
                    _TextBox1.TextChanged -= TextBox1_TextChanged;
                }

                _TextBox1 = value;
                if (_TextBox1 is object)
                {
                    _TextBox1.TextChanged += TextBox1_TextChanged;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button5")]
        private Button _Button5;

        /// <summary>
        /// Button5 writes "2" into TextBox1, taking the same path as typing it.
        /// </summary>
        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 is object)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 is object)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Timer1")]
        private Timer _Timer1;

        /// <summary>
        /// Timer1 drives the eight-step send; its Tick handler advances count once per tick.
        /// </summary>
        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 is object)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Timer2")]
        private Timer _Timer2;

        /// <summary>
        /// Timer2 drives the clock; Timer1_Tick turns it off on every step and back on only when a
        /// send finishes.
        /// </summary>
        internal virtual Timer Timer2
        {
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer2 is object)
                {
                    _Timer2.Tick -= Timer2_Tick;
                }

                _Timer2 = value;
                if (_Timer2 is object)
                {
                    _Timer2.Tick += Timer2_Tick;
                }
            }
        }

        /// <summary>
        /// Button9 selects the alternate start pattern; its handler and Button8's each highlight
        /// their own button and grey out the other.
        /// </summary>
        internal virtual Button Button9
        {
            get
            {
                return _Button9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button9 is object)
                {
                    _Button9.Click -= Button9_Click;
                }

                _Button9 = value;
                if (_Button9 is object)
                {
                    _Button9.Click += Button9_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 is object)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 is object)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button4")]
        private Button _Button4;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button0")]
        private Button _Button0;

        /// <summary>
        /// Button0 ends the whole application rather than just closing the form.
        /// </summary>
        internal virtual Button Button0
        {
            get
            {
                return _Button0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button0 is object)
                {
                    _Button0.Click -= Button0_Click;
                }

                _Button0 = value;
                if (_Button0 is object)
                {
                    _Button0.Click += Button0_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label29")]
        private Label _Label29;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label28")]
        private Label _Label28;

        /// <summary>
        /// C# lets a property come before its backing field, so _Button3 being declared after this
        /// property has no effect.
        /// </summary>
        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 is object)
                {
                    _Button3.Click -= Button3_Click;
                }

                _Button3 = value;
                if (_Button3 is object)
                {
                    _Button3.Click += Button3_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button3")]
        private Button _Button3;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label27")]
        private Label _Label27;

        /// <summary>
        /// Button8 restores the default start pattern.
        /// </summary>
        internal virtual Button Button8
        {
            get
            {
                return _Button8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button8 is object)
                {
                    _Button8.Click -= Button8_Click;
                }

                _Button8 = value;
                if (_Button8 is object)
                {
                    _Button8.Click += Button8_Click;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label26")]
        private Label _Label26;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label25")]
        private Label _Label25;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label14")]
        private Label _Label14;

        internal virtual Label Label14
        {
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label14 is object)
                {
                }

                _Label14 = value;
                if (_Label14 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label24")]
        private Label _Label24;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label23")]
        private Label _Label23;

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label22")]
        private Label _Label22;

        internal virtual Label Label21
        {
            get
            {
                return _Label21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label21 is object)
                {
                }

                _Label21 = value;
                if (_Label21 is object)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label21")]
        private Label _Label21;

        internal virtual Label Label22
        {
            get
            {
                return _Label22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label22 is object)
                {
                }

                _Label22 = value;
                if (_Label22 is object)
                {
                }
            }
        }

        internal virtual Label Label19
        {
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label19 is object)
                {
                }

                _Label19 = value;
                if (_Label19 is object)
                {
                }
            }
        }

        internal virtual Label Label23
        {
            get
            {
                return _Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label23 is object)
                {
                }

                _Label23 = value;
                if (_Label23 is object)
                {
                }
            }
        }

        internal virtual Label Label24
        {
            get
            {
                return _Label24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label24 is object)
                {
                }

                _Label24 = value;
                if (_Label24 is object)
                {
                }
            }
        }

        internal virtual Label Label25
        {
            get
            {
                return _Label25;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label25 is object)
                {
                }

                _Label25 = value;
                if (_Label25 is object)
                {
                }
            }
        }

        internal virtual Label Label26
        {
            get
            {
                return _Label26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label26 is object)
                {
                }

                _Label26 = value;
                if (_Label26 is object)
                {
                }
            }
        }

        internal virtual Label Label18
        {
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label18 is object)
                {
                }

                _Label18 = value;
                if (_Label18 is object)
                {
                }
            }
        }

        internal virtual Label Label27
        {
            get
            {
                return _Label27;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label27 is object)
                {
                }

                _Label27 = value;
                if (_Label27 is object)
                {
                }
            }
        }

        internal virtual Label Label28
        {
            get
            {
                return _Label28;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label28 is object)
                {
                }

                _Label28 = value;
                if (_Label28 is object)
                {
                }
            }
        }

        internal virtual Label Label29
        {
            get
            {
                return _Label29;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label29 is object)
                {
                }

                _Label29 = value;
                if (_Label29 is object)
                {
                }
            }
        }

        internal virtual Label Label17
        {
            get
            {
                return _Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label17 is object)
                {
                }

                _Label17 = value;
                if (_Label17 is object)
                {
                }
            }
        }

        /// <summary>
        /// Button4 writes "1" into TextBox1, taking the same path as typing it.
        /// </summary>
        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 is object)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 is object)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label9 is object)
                {
                }

                _Label9 = value;
                if (_Label9 is object)
                {
                }
            }
        }

        internal virtual Label Label16
        {
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label16 is object)
                {
                }

                _Label16 = value;
                if (_Label16 is object)
                {
                }
            }
        }

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label10 is object)
                {
                }

                _Label10 = value;
                if (_Label10 is object)
                {
                }
            }
        }

        internal virtual Label Label15
        {
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label15 is object)
                {
                }

                _Label15 = value;
                if (_Label15 is object)
                {
                }
            }
        }

        /// <summary>
        /// TopMost keeps the window above other windows, and focusing TextBox1 sends keystrokes
        /// straight to the command box so a typed character starts a send at once.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            TopMost = true;
            TextBox1.Focus();
        }

        /// <summary>
        /// Maps the current text to a command pattern and caption. A recognised command starts a
        /// send, and the box is then cleared in every case so the next keystroke is read on its
        /// own.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            string caption = null;
            // Matching is exact and case-sensitive: "L" and "l" are different commands, and any
            // text longer than one character, such as "LL", matches no case.
            switch (TextBox1.Text)
            {
                case "1":
                    code1 = "00110001";
                    caption = "Serial 1";
                    break;
                case "2":
                    code1 = "00110010";
                    caption = "Serial 2";
                    break;
                case "L":
                    code1 = "01001100";
                    caption = "Lounge ON";
                    break;
                case "l":
                    code1 = "01101100";
                    caption = "Lounge OFF";
                    break;
                case "U":
                    code1 = "01010101";
                    caption = "Volume UP";
                    break;
            }

            // A null caption means the text was not a known command, so nothing is sent and the
            // displays keep their last values.
            if (caption != null)
            {
                // The trailing patterns are the same for every command; only code1 varies.
                code2 = "00001101";
                code3 = "00001010";
                Label12.Text = TextBox1.Text;
                Label13.Text = caption;
                // count is reset here, so a command that arrives while a send is running starts
                // its own send from tick 1 and its code1 is always shown.
                count = 0;
                Timer1.Enabled = true;
            }

            // Clearing the box raises TextChanged again with an empty string. That nested call
            // matches no case, so it starts nothing and only re-clears and refocuses the box.
            TextBox1.Text = "";
            TextBox1.Focus();
        }

        /// <summary>
        /// Advances the send by one step and paints the selected pattern. For "L": tick 1 shows
        /// start 11111111, tick 2 shows 01001100, tick 3 shows start, and tick 4 shows 00001101.
        /// Tick 5 leaves that pattern unchanged, tick 6 shows start, tick 7 shows 00001010, and
        /// tick 8 shows finish 00000000 and stops.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The clock is held off for the whole send, so Label11 cannot update until tick 8
            // turns Timer2 back on.
            Timer2.Enabled = false;
            count++;
            // Count 5 has no case, so code keeps code2 from tick 4 and code2 is shown for two
            // ticks. start is read fresh on ticks 1, 3 and 6, so a Button8/Button9 click during a
            // send changes the remaining start steps.
            switch (count)
            {
                case 1:
                case 3:
                case 6:
                    code = start;
                    break;
                case 2:
                    code = code1;
                    break;
                case 4:
                    code = code2;
                    break;
                case 7:
                    code = code3;
                    break;
                // Disabling Timer1 and resetting count here keeps count within 1 to 8 during a
                // send. The pattern painted below on this tick is finish, which therefore stays on
                // the lamps until the next send.
                case 8:
                    Timer1.Enabled = false;
                    code = finish;
                    count = 0;
                    TextBox1.Text = "";
                    TextBox1.Focus();
                    Timer2.Enabled = true;
                    break;
            }

            // Array position matches string position: code[0] goes to Label1 and code[7] to
            // Label8.
            Label[] bitLabels = { Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8 };
            for (int bit = 0; bit < bitLabels.Length; bit++)
            {
                // Only the character '1' lights a lamp; any other character shows black. code must
                // hold at least eight characters, or indexing past its end throws; every pattern
                // assigned in this class has exactly eight.
                bool isSet = code[bit] == '1';
                bitLabels[bit].BackColor = isSet ? Color.Blue : Color.Black;
            }
        }

        /// <summary>
        /// Writes the current time of day, converted with Visual Basic's string conversion rules,
        /// into Label11 on each Timer2 tick between sends.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            Label11.Text = Conversions.ToString(DateAndTime.TimeOfDay);
        }

        private void Button0_Click(object sender, EventArgs e)
        {
            // EndApp ends the application at once instead of closing the form through the normal
            // Close path.
            ProjectData.EndApp();
        }

        /// <summary>
        /// Setting the text raises TextChanged, which does the actual send and then clears the box.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "L";
        }

        /// <summary>
        /// Lowercase "l" is a separate command from Button1's "L".
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "l";
        }

        /// <summary>
        /// Writes "U", which TextChanged maps to its own code1 pattern.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "U";
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "1";
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "2";
        }

        /// <summary>
        /// Restores the all-ones start pattern and marks Button8 as the active choice. Focus
        /// returns to TextBox1 so the next keystroke is still read as a command.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            start = "11111111";
            Button9.ForeColor = Color.DarkGray;
            Button8.ForeColor = Color.Yellow;
            TextBox1.Focus();
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            // Compared with the default, this pattern differs only at index 6, so on start steps
            // Label7 shows black while the other seven lamps show blue.
            start = "11111101";
            Button8.ForeColor = Color.DarkGray;
            Button9.ForeColor = Color.Yellow;
            TextBox1.Focus();
        }

        private void Label30_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// start and finish frame each send; code is the pattern currently painted on the lamps.
        /// </summary>
        private string start;
        private string finish;
        private string code;
        /// <summary>
        /// code1 carries the command-specific pattern; code2 and code3 are the fixed trailing
        /// patterns.
        /// </summary>
        private string code1;
        private string code2;
        private string code3;
        /// <summary>
        /// count is the step index of the current send: 0 before the first tick, then 1 to 8, and
        /// reset to 0 both at the end and when a new command arrives.
        /// </summary>
        private short count;
        private short line;
        private short lines;

        /// <summary>
        /// Container disposed in Dispose; it stays null unless components were added to it.
        /// </summary>
        private IContainer components;
    }

}
