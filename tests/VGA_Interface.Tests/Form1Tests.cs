/*
 * Drives Form1 directly in unit tests. Setting TextBox1 text or clicking a command button starts
 * Timer1, and each manual tick of Timer1 puts one eight-bit frame on the eight bit labels, which
 * the helpers read back as strings. Frames keeps ticking until Timer1 stops, so each test checks
 * the whole sequence of one send. Timer2 is the clock, and the tests check that it shows the time
 * and is stopped for the length of a send.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VGA_Interface.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Every send is framed as Start, the command's code, Start, Code2 twice, Start, Code3 and
        /// Finish. Finish is also the all-black state of a form that has sent nothing.
        /// </summary>
        private const string Start = "11111111";
        private const string Code2 = "00001101";
        private const string Code3 = "00001010";
        private const string Finish = "00000000";

        // Raises a timer's Tick, as the message loop does once its interval has passed.
        private static void Tick(Timer timer)
        {
            // OnTick is protected, so reflection is how Tick gets raised without a running message
            // loop.
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(timer, new object[] { EventArgs.Empty });
        }

        // Reads the frame off the bit labels, Label1 leftmost: blue is 1, black is 0.
        private static string Frame(Form1 form)
        {
            Label[] bits = { form.Label1, form.Label2, form.Label3, form.Label4, form.Label5, form.Label6, form.Label7, form.Label8 };
            // "?" marks any other colour, so a stray colour fails the frame comparison instead of
            // being read as a bit.
            return string.Concat(bits.Select(l => l.BackColor == Color.Blue ? "1" : l.BackColor == Color.Black ? "0" : "?"));
        }

        // Ticks Timer1 for as long as it runs, at most a few sends long, and returns the frames shown.
        private static List<string> Frames(Form1 form, int ticks = 30)
        {
            var frames = new List<string>();
            // The cap stops a send that never disables Timer1 from looping forever; a full send
            // takes eight ticks.
            while (form.Timer1.Enabled && frames.Count < ticks)
            {
                Tick(form.Timer1);
                frames.Add(Frame(form));
            }
            return frames;
        }

        /// <summary>
        /// Each code1 is the key's ASCII code written as eight bits, with Label1 holding the high
        /// bit; "L" is 76, which gives 01001100.
        /// </summary>
        [Theory]
        [InlineData("1", "00110001", "Serial 1")]
        [InlineData("2", "00110010", "Serial 2")]
        [InlineData("L", "01001100", "Lounge ON")]
        [InlineData("l", "01101100", "Lounge OFF")]
        [InlineData("U", "01010101", "Volume UP")]
        public void TypedCommandIsShownAndSentAsEightFrames(string key, string code1, string name)
        {
            using (var form = new Form1())
            {
                Assert.Equal(Finish, Frame(form));
                form.TextBox1.Text = key;

                Assert.Equal(key, form.Label12.Text);
                Assert.Equal(name, form.Label13.Text);
                Assert.Equal("", form.TextBox1.Text);
                Assert.Equal(new[] { Start, code1, Start, Code2, Code2, Start, Code3, Finish }, Frames(form));
            }
        }

        [Theory]
        [InlineData("Button1", "L")]
        [InlineData("Button2", "l")]
        [InlineData("Button3", "U")]
        [InlineData("Button4", "1")]
        [InlineData("Button5", "2")]
        public void CommandButtonSendsItsCharacter(string button, string key)
        {
            using (var form = new Form1())
            {
                // PerformClick does nothing unless the button can be selected, and that needs the
                // form to be shown.
                form.Show();
                ((Button)form.Controls[button]).PerformClick();

                Assert.Equal(key, form.Label12.Text);
                Assert.Equal("", form.TextBox1.Text);
                Assert.Equal(8, Frames(form).Count);
            }
        }

        [Fact]
        public void OtherInputIsClearedAndNothingIsSent()
        {
            using (var form = new Form1())
            {
                form.TextBox1.Text = "U";
                // Runs the first send to its end, so Timer1 is already stopped before the unknown
                // key is typed.
                Frames(form);
                form.TextBox1.Text = "x";

                Assert.Equal("", form.TextBox1.Text);
                Assert.False(form.Timer1.Enabled);
                Assert.Equal("U", form.Label12.Text);
                Assert.Equal("Volume UP", form.Label13.Text);
                Assert.Equal(Finish, Frame(form));
            }
        }

        [Fact]
        public void StartButtonsChooseTheStartCodeEvenWithinASend()
        {
            using (var form = new Form1())
            {
                form.Show();
                form.Button9.PerformClick();
                Assert.Equal(Color.Yellow, form.Button9.ForeColor);
                Assert.Equal(Color.DarkGray, form.Button8.ForeColor);

                // With 11111101 chosen, the send's first frame uses it in place of Start.
                form.TextBox1.Text = "L";
                Tick(form.Timer1);
                Assert.Equal("11111101", Frame(form));

                form.Button8.PerformClick();
                Assert.Equal(Color.Yellow, form.Button8.ForeColor);
                Assert.Equal(Color.DarkGray, form.Button9.ForeColor);
                // Clicking Button8 mid-send changes every later start frame, so the rest of the
                // send uses the default Start.
                Assert.Equal(new[] { "01001100", Start, Code2, Code2, Start, Code3, Finish }, Frames(form));
            }
        }

        [Fact]
        public void CommandWithinASendIsSentFromItsFirstFrame()
        {
            using (var form = new Form1())
            {
                form.TextBox1.Text = "L";
                Tick(form.Timer1);
                Tick(form.Timer1);
                Tick(form.Timer1);
                // Three frames of the "L" send have been shown; the new command restarts the
                // sequence instead of continuing it.
                form.TextBox1.Text = "U";

                Assert.Equal("Volume UP", form.Label13.Text);
                Assert.Equal(new[] { Start, "01010101", Start, Code2, Code2, Start, Code3, Finish }, Frames(form));
            }
        }

        [Fact]
        public void ClockShowsTheTimeAndPausesWhileSending()
        {
            using (var form = new Form1())
            {
                Assert.True(form.Timer2.Enabled);
                Assert.Equal(1000, form.Timer2.Interval);
                Tick(form.Timer2);
                var shown = DateTime.Parse(form.Label11.Text).TimeOfDay;
                // Only the time of day is compared, within five seconds of now.
                Assert.InRange((DateTime.Now.TimeOfDay - shown).Duration(), TimeSpan.Zero, TimeSpan.FromSeconds(5));

                form.TextBox1.Text = "2";
                Tick(form.Timer1);
                // The first frame of a send stops the clock, and it starts again once the last
                // frame has been shown.
                Assert.False(form.Timer2.Enabled);
                Frames(form);
                Assert.True(form.Timer2.Enabled);
            }
        }
    }
}
