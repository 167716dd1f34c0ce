/*
 * Tests of the port settings dialog and of ChannelConfig, run on the shared UI thread. Pick opens
 * the dialog on a 9600/None/8/One configuration and checks that the combo boxes show it. It then
 * types new texts, clicks the named button and returns the same configuration object together with
 * the dialog result. OK must write the picks back, Cancel must write nothing, and an unreadable
 * bit rate must show one message box and keep the dialog open.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace MeeterSetupper.Tests
{
    public class FormCommSetupTests
    {
        /// <summary>
        /// form.Controls["..."] finds only direct children, so this relies on the combo boxes
        /// sitting directly on the dialog rather than in a group box as in FormMain.
        /// </summary>
        static MSU_CommPort.COMM_PORT_CONFIGURATION Pick(string bitRate, string parity, string dataBits, string stopBits, string button, out DialogResult result)
        {
            MSU_CommPort.COMM_PORT_CONFIGURATION conf = new MSU_CommPort.COMM_PORT_CONFIGURATION
            {
                BaudRate = 9600, Parity = Parity.None, DataBits = 8, StopBits = StopBits.One
            };
            using (FormCommSetup form = new FormCommSetup(conf))
            {
                // Show rather than ShowDialog, which would block this thread until the dialog
                // closed.
                form.Show();
                Assert.Equal(new[] { "9600", "None", "8", "One" }, new[] {
                    form.Controls["comboBoxBitRate"].Text, form.Controls["comboBoxParity"].Text,
                    form.Controls["comboBoxDataBits"].Text, form.Controls["comboBoxStopBits"].Text });
                form.Controls["comboBoxBitRate"].Text = bitRate;
                form.Controls["comboBoxParity"].Text = parity;
                form.Controls["comboBoxDataBits"].Text = dataBits;
                form.Controls["comboBoxStopBits"].Text = stopBits;
                ((Button)form.Controls[button]).PerformClick();
                // Read inside the using block, before the form is disposed.
                result = form.DialogResult;
            }
            // The assertions on the returned object hold only because the dialog writes into the
            // very object it was given.
            return conf;
        }

        [Fact]
        public void DialogShowsConfigurationAndOkKeepsWhatWasPicked()
        {
            TestMeter.OnUiThread(() =>
            {
                MSU_CommPort.COMM_PORT_CONFIGURATION conf = Pick("115200", "Even", "7", "Two", "buttonOk", out DialogResult result);
                Assert.Equal(115200, conf.BaudRate);
                Assert.Equal(Parity.Even, conf.Parity);
                Assert.Equal(7, conf.DataBits);
                Assert.Equal(StopBits.Two, conf.StopBits);
                Assert.Equal(DialogResult.OK, result);

                // Each Pick builds a fresh 9600/None configuration, so seeing 9600 and None here
                // proves that Cancel wrote nothing back.
                conf = Pick("115200", "Even", "7", "Two", "buttonCancel", out result);
                Assert.Equal(9600, conf.BaudRate);
                Assert.Equal(Parity.None, conf.Parity);
            });
        }

        [Fact]
        public void DialogShowsParseErrorOfBitRateAndStaysOpen()
        {
            // Filled on the UI thread by the timer and read only after OnUiThread has returned.
            List<string> messages = new List<string>();
            TestMeter.OnUiThread(() =>
            {
                DialogResult result;
                using (TestMeter.CloseMessageBoxes(messages))
                    Assert.Equal(9600, Pick("fast", "Even", "7", "Two", "buttonOk", out result).BaudRate);
                // None means the OK click did not close the dialog.
                Assert.Equal(DialogResult.None, result);
            });
            Assert.Single(messages);
        }

        [Fact]
        public void ChannelConfigGivesBackWhatItShowsAndLeavesOtherBoxes()
        {
            TestMeter.OnUiThread(() =>
            {
                ChannelConfig channel = new ChannelConfig();
                // A new ChannelConfig already has a ChBox to add to. "comboBoxOther" is not one of
                // the four names and must keep its "keep" text.
                foreach (string name in new[] { "comboBoxBitRate", "comboBoxParity", "comboBoxDataBits", "comboBoxStopBits", "comboBoxOther" })
                    channel.ChBox.Controls.Add(new ComboBox { Name = name, Text = "keep" });
                MSU_CommPort.COMM_PORT_CONFIGURATION conf = new MSU_CommPort.COMM_PORT_CONFIGURATION
                {
                    BaudRate = 38400, Parity = Parity.Odd, DataBits = 7, StopBits = StopBits.Two
                };

                // 38400, Odd, 7, Two go into the boxes as texts and must come back as the same
                // values.
                channel.SetConfigControls(conf);
                MSU_CommPort.COMM_PORT_CONFIGURATION back = channel.GetConfigControls();

                Assert.Equal(new object[] { 38400, Parity.Odd, 7, StopBits.Two },
                    new object[] { back.BaudRate, back.Parity, back.DataBits, back.StopBits });
                Assert.Equal("keep", channel.ChBox.Controls["comboBoxOther"].Text);
            });
        }
    }
}
