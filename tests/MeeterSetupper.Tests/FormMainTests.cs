using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MeeterSetupper.Tests
{
    public class FormMainTests
    {
        static Control Find(Form form, string name)
        {
            // Searches nested controls too, since the combo boxes sit inside groupBoxChannel; [0]
            // throws if no control has the name.
            return form.Controls.Find(name, true)[0];
        }

        static void Show(Form form, string bitRate, string parity, string dataBits, string stopBits)
        {
            Find(form, "comboBoxBitRate").Text = bitRate;
            Find(form, "comboBoxParity").Text = parity;
            Find(form, "comboBoxDataBits").Text = dataBits;
            Find(form, "comboBoxStopBits").Text = stopBits;
        }

        static string Press(Form form, string button, int id)
        {
            ((NumericUpDown)Find(form, "numericUpDownId")).Value = id;
            Control status = Find(form, "labelStatus");
            // Blanked so that the wait below ends on this click's result, not on an "OK" left from
            // the last one.
            status.Text = "";
            ((Button)Find(form, button)).PerformClick();
            // PerformClick returns at the handler's first await, and the rest only runs while
            // messages are pumped.
            TestMeter.PumpUntil(() => status.Text != "");
            return status.Text;
        }

        static void RunMain(System.Action<Form> steps)
        {
            TestMeter.OnUiThread(() =>
            {
                using (FormMain form = new FormMain())
                {
                    form.Show();
                    Find(form, "textBoxPortName").Text = TestMeter.Config().PortName;
                    steps(form);
                }
            });
        }

        [Fact]
        public void WriteThenReadShowsChannelConfiguration()
        {
            RunMain(form =>
            {
                ((Button)Find(form, "buttonConnect")).PerformClick();
                Show(form, "19200", "Even", "7", "Two");
                // Two IDs are written, so reading ID 3 must return its own values, not the last
                // ones written.
                Assert.Equal("OK", Press(form, "buttonWrite", 3));
                Show(form, "57600", "Odd", "8", "One");
                Assert.Equal("OK", Press(form, "buttonWrite", 4));

                Assert.Equal("OK", Press(form, "buttonRead", 3));
                Assert.Equal(new[] { "19200", "Even", "7", "Two" }, new[] {
                    Find(form, "comboBoxBitRate").Text, Find(form, "comboBoxParity").Text,
                    Find(form, "comboBoxDataBits").Text, Find(form, "comboBoxStopBits").Text });

                ((Button)Find(form, "buttonConnect")).PerformClick();
                // After Disconnect the session gives an error text, which the label shows in place
                // of "OK".
                Assert.NotEqual("OK", Press(form, "buttonRead", 3));
            });
        }

        [Fact]
        public void ReplyThatIsNoConfigurationAndMissingPortShowErrors()
        {
            List<string> messages = new List<string>();
            RunMain(form =>
            {
                using (TestMeter.CloseMessageBoxes(messages))
                {
                    ((Button)Find(form, "buttonConnect")).PerformClick();
                    ((NumericUpDown)Find(form, "numericUpDownId")).Value = 99;
                    ((Button)Find(form, "buttonRead")).PerformClick();
                    // Reading ID 99, which no test writes, must end in one message box; the wait
                    // is needed because the Read handler is async.
                    TestMeter.PumpUntil(() => messages.Count == 1);
                    ((Button)Find(form, "buttonConnect")).PerformClick();

                    // A path that does not exist; Open throws, and since the Connect handler is
                    // not async the second box is already counted when PerformClick returns.
                    Find(form, "textBoxPortName").Text = "/tmp/noSuchMeterPort";
                    ((Button)Find(form, "buttonConnect")).PerformClick();
                    Assert.Equal(2, messages.Count);
                }
            });
        }
    }
}
