/*
 * Drives one motor over a serial port from a Windows form. On load the port list fills the combo
 * box, and the connect button opens or closes a SolreraMotor_USB on the chosen port. Every other
 * handler forwards one command to targetMotor and returns early while it is null, so nothing is
 * sent before a connect. Numeric boxes are read with float.TryParse; a failed parse shows a
 * message instead of sending. Speeds and angles are passed in RPM and degrees, and the motor class
 * converts them.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RaldaVo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Null until a connect attempt and reset to null on disconnect; every command handler
        /// checks it through TargetMotorExists.
        /// </summary>
        public SolreraMotor_USB targetMotor;

        public Form1()
        {
            InitializeComponent();
 
            // Also sends Debug trace output to standard output.
            System.Diagnostics.Debug.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out));
        }

        private void ConnectionButton_Click(object sender, EventArgs e)
        {
            // check if the Board is connected with PC
            if ((targetMotor != null) && (targetMotor.serialPort.IsOpen))
            {
                // Disconnect path: the port is closed directly, and dropping the reference makes
                // every command handler return early until the next connect.
                targetMotor.serialPort.Close();
                targetMotor = null;
                connectionButton.Text = "Connect";

            }
            else
            {
                // Nothing happens when no port is selected, for example when Form1_Load found no
                // ports.
                if (ComboBox1.SelectedItem == null) { return; }
                string portName = ComboBox1.SelectedItem.ToString();
                try
                {
                    // The field is set before Open, so after a failed open targetMotor is non-null
                    // but closed; handlers then pass the null check while the motor skips each
                    // write.
                    targetMotor = new SolreraMotor_USB(portName);
                    // Open shows its own error and returns false; the label then keeps its text,
                    // and because the port stays closed the next click takes this branch again.
                    if (targetMotor.Open()) connectionButton.Text = "Disconnect";
                }
                catch (Exception ex)
                {
                    // Catches exceptions raised while building the port object, such as a name the
                    // port name setter rejects; Open reports its own errors.
                    MessageBox.Show(ex.Message);
                }
                
            }
        }

        /// <summary>
        /// Only tests for null; it does not check whether the port is open.
        /// </summary>
        private bool TargetMotorExists()
        {
            if(targetMotor == null)
            {
                return false;

            }
            else
            {
                return true;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Port names are read only when the form loads, so ports attached later are not
            // listed.
            String[] ports = SerialPort.GetPortNames();
            ComboBox1.Items.Clear();
            foreach (String port in ports)
            {
                ComboBox1.Items.Add(port);
            }
            // Selects the first port so a single click on connect works; with no ports the
            // selection stays empty.
            if (ComboBox1.Items.Count > 0)
                ComboBox1.SelectedIndex = 0;
        }

        private void EnableButton_Click(object sender, EventArgs e)
        {
            if(!(TargetMotorExists())) { return; }
            targetMotor.Enable();
        }

        private void DisableButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Disable();
        }

        private void SpeedButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            float value;
            // TryParse uses the current culture, so the decimal separator follows system settings;
            // an entry of 30 is sent as 30 RPM.
            bool parse = float.TryParse(SpeedTextBox.Text, out value);
            if (parse)
            {
                targetMotor.SpeedRpm(value);
            }
            else
            {
                MessageBox.Show("Invalid Speed.");
            }
        }

        private void RunForwardButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.RunForward();
        }

        private void RunReverseButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.RunReverse();
        }
        private void MoveToPositionButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            float value;
            // Absolute target in degrees; an entry of 90 becomes 1.5707963 inside
            // MoveToPositionDegree.
            bool parse = float.TryParse(PositionTextBox.Text, out value);
            if (parse)
            {
                targetMotor.MoveToPositionDegree(value);
            }
            else
            {
                MessageBox.Show("Invalid Position.");
            }
        }

        private void MoveByDistanceP_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            float value;
            bool parse = float.TryParse(DistanceTextBox.Text, out value);
            if (parse)
            {
                // Positive direction: the distance text is sent as typed.
                targetMotor.MoveByDistanceDegree(value);
            }
            else
            {
                MessageBox.Show("Invalid Position.");
            }
        }

        private void MoveByDistanceN_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            float value;
            bool parse = float.TryParse(DistanceTextBox.Text, out value);
            if (parse)
            {
                // Shares the distance box with the positive button and flips the sign, so 45 moves
                // by -45 degrees and an entry of -45 moves by +45.
                targetMotor.MoveByDistanceDegree(value * -1);
            }
            else
            {
                MessageBox.Show("Invalid Position.");
            }
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Stop();
        }

        private void FreeButton_Click(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Free();
        }

        private void RedButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            // Solid red; each colour handler differs only in its RGB bytes.
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 255, 0, 0);
        }

        private void GreenButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 0, 255, 0);
        }

        private void BlueButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 0, 0, 255);
        }

        private void OrangeButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            // Orange is 255,165,0; purple below is 128,0,128.
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 255, 165, 0);
        }

        private void YellowButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 255, 255, 0);
        }

        private void PurpleButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(TargetMotorExists())) { return; }
            targetMotor.Led(SolreraMotor_USB.LedState.OnSolid, 128, 0, 128);
        }


    }
}
