/*
 * Drives a shown Form1 as a user would and checks what reaches the serial port, which is a
 * pseudo-terminal linked at a ttyUSB path. Private controls are fetched by field name through
 * reflection. Most tests select the linked port and press connect, then press a job's button and
 * read the frames from the pty master. Each xUnit test gets a fresh instance of this class, so
 * each test has its own form and pty.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RaldaVo.Tests
{
    /// <summary>
    /// Each job through a shown Form1, its buttons pressed as a user would, and the frames read
    /// from the pseudo-terminal that the chosen port links to.
    /// </summary>
    public sealed class Form1Tests : IDisposable
    {
        readonly Pty pty = new Pty();
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            // Closing the motor first releases the serial port before the pty's link is removed.
            if (form.targetMotor != null) form.targetMotor.Close();
            form.Dispose();
            pty.Dispose();
        }

        T Control<T>(String name)
        {
            // GetField returns null for an unknown or mistyped name, so a bad name fails with a
            // NullReferenceException here rather than a clear message.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Press(String button)
        {
            Control<Button>(button).PerformClick();
        }

        void Connect()
        {
            // The combo box holds the link path as it was listed at start-up, as the first test
            // checks, so selecting it needs no refresh.
            Control<ComboBox>("ComboBox1").SelectedItem = pty.Link;
            Press("connectionButton");
        }

        /// <summary>
        /// Presses a button that must show a message box, and closes the box from a timer.
        /// </summary>
        void PressClosingMessage(String button)
        {
            bool closed = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // A WinForms timer ticks inside the message box's modal loop, so it can close
                    // every form other than the main one while Press is still blocked; closed
                    // proves that a box appeared.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
                    {
                        box.Close();
                        closed = true;
                    }
                };
                timer.Start();
                Press(button);
            }
            Assert.True(closed);
        }

        [Fact]
        public void StartListsTheLinkedPort()
        {
            Assert.Contains(pty.Link, Control<ComboBox>("ComboBox1").Items.Cast<Object>());
        }

        [Fact]
        public void ConnectThenDisconnect()
        {
            Connect();
            SolreraMotor_USB motor = form.targetMotor;
            Assert.True(motor.serialPort.IsOpen);
            Assert.Equal("Disconnect", Control<Button>("connectionButton").Text);
            Press("connectionButton");
            Assert.False(motor.serialPort.IsOpen);
            Assert.Null(form.targetMotor);
            Assert.Equal("Connect", Control<Button>("connectionButton").Text);
        }

        [Fact]
        public void ConnectToVanishedPortDoesNotReadDisconnect()
        {
            // Unlinking the path first leaves a listed port that no longer exists. Pty.Dispose
            // sets master to -1, so the second Dispose at teardown cannot close a reused
            // descriptor.
            pty.Dispose();
            Control<ComboBox>("ComboBox1").SelectedItem = pty.Link;
            PressClosingMessage("connectionButton");
            Assert.NotEqual("Disconnect", Control<Button>("connectionButton").Text);
        }

        [Fact]
        public void EnableAndDisable()
        {
            Connect();
            Press("EnableButton");
            Press("DisableButton");
            // Each frame begins with a command byte, then a big-endian two-byte command ID. The
            // first frame carries 0 and the second carries 1, because the ID counts up with each
            // command sent.
            Assert.Equal(new Byte[] { (Byte)'Q', 0, 0, 0, 0, (Byte)'P', 0, 1, 0, 0 }, pty.Read(10));
        }

        [Fact]
        public void SpeedInRpm()
        {
            Connect();
            Control<TextBox>("SpeedTextBox").Text = "60";
            Press("SpeedButton");
            // 60 rpm is one turn a second, or 2π rad/s, which is sent as the big-endian float
            // 0x40C90FDB.
            Assert.Equal(new Byte[] { (Byte)'X', 0, 0, 0x40, 0xC9, 0x0F, 0xDB, 0, 0 }, pty.Read(9));
            Control<TextBox>("SpeedTextBox").Text = "abc";
            PressClosingMessage("SpeedButton");
            // The 200 ms timeout with nothing read shows that the rejected text sent no frame.
            Assert.Empty(pty.Read(1, 200));
        }

        [Fact]
        public void RunForwardAndReverse()
        {
            Connect();
            Press("RunForwardButton");
            Press("RunReverseButton");
            Assert.Equal(new Byte[] { (Byte)'`', 0, 0, 0, 0, (Byte)'a', 0, 1, 0, 0 }, pty.Read(10));
        }

        [Fact]
        public void MoveToPositionInDegrees()
        {
            Connect();
            Control<TextBox>("PositionTextBox").Text = "90";
            Press("MoveToPositionButton");
            // 90 degrees is π/2 rad, which is the float 0x3FC90FDB.
            Assert.Equal(new Byte[] { (Byte)'f', 0, 0, 0x3F, 0xC9, 0x0F, 0xDB, 0, 0 }, pty.Read(9));
        }

        [Fact]
        public void MoveByDistanceBothWays()
        {
            Connect();
            Control<TextBox>("DistanceTextBox").Text = "45";
            Press("MoveByDistanceP");
            Press("MoveByDistanceN");
            // 45 degrees is π/4 rad, or 0x3F490FDB. The negative move differs only in its sign
            // bit, 0x3F becoming 0xBF.
            Assert.Equal(new Byte[] { (Byte)'h', 0, 0, 0x3F, 0x49, 0x0F, 0xDB, 0, 0, (Byte)'h', 0, 1, 0xBF, 0x49, 0x0F, 0xDB, 0, 0 }, pty.Read(18));
        }

        [Fact]
        public void StopAndFree()
        {
            Connect();
            Press("StopButton");
            Press("FreeButton");
            Assert.Equal(new Byte[] { (Byte)'m', 0, 0, 0, 0, (Byte)'l', 0, 1, 0, 0 }, pty.Read(10));
        }

        [Fact]
        public void LedColour()
        {
            Connect();
            Control<RadioButton>("OrangeButton").Checked = true;
            // Setting Checked alone sends the frame, with no button press.
            Assert.Equal(new Byte[] { 0xE0, 0, 0, 1, 0xFF, 0xA5, 0, 0, 0 }, pty.Read(9));
        }

        [Fact]
        public void CommandIdIsBigEndianAndWraps()
        {
            SolreraMotor_USB motor = new SolreraMotor_USB(pty.Link);
            motor.commandID = 0x0102;
            Assert.Equal(new Byte[] { 0x01, 0x02 }, motor.GetIDBytes());
            motor.commandID = 65535;
            Assert.Equal(new Byte[] { 0xFF, 0xFF }, motor.GetIDBytes());
            // Reading the ID bytes advances commandID, so after 65535 it wraps to 0.
            Assert.Equal(0, motor.commandID);
        }
    }
}
