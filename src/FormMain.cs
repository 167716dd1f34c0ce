/*
 * Main window that talks to a meter over one serial port. Connect opens or closes m_port using
 * m_portConf, with the port name taken from the text box. Read asks m_configSession for the
 * configuration of the channel whose ID is in the number box and fills the channel group's combo
 * boxes from the reply. Write sends those combo boxes back for that ID. The session returns null
 * on success or an error text, and the status label shows that text or "OK".
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace MeeterSetupper
{
    /// <summary>
    /// Главное окно: порт, чтение и запись конфигурации канала
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// The one port object of the window; m_configSession is built on this same object, so
        /// whether Read and Write reach the meter depends only on Connect having opened it.
        /// </summary>
        private MSU_CommPort m_port = new MSU_CommPort();
        /// <summary>
        /// Line settings passed to Open: 9600, no parity, 8 data bits, one stop bit until the
        /// Settings dialog changes them; PortName is filled in at each Connect.
        /// </summary>
        private MSU_CommPort.COMM_PORT_CONFIGURATION m_portConf = new MSU_CommPort.COMM_PORT_CONFIGURATION();
        private ConfigSession m_configSession;
        private ChannelConfig m_channelConfig = new ChannelConfig();

        #region FormMain
        public FormMain()
        {
            m_portConf.BaudRate = 9600;
            m_portConf.Parity = Parity.None;
            m_portConf.DataBits = 8;
            m_portConf.StopBits = StopBits.One;
            m_configSession = new ConfigSession(m_port);
            InitializeComponent();
            // Must follow InitializeComponent, because groupBoxChannel is still null before it
            // runs.
            m_channelConfig.ChBox = groupBoxChannel;
        }

        private void buttonSetup_Click(object sender, EventArgs e)
        {
            using (FormCommSetup form = new FormCommSetup(m_portConf))
                form.ShowDialog(this);
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles: an open port is closed, a closed one is opened with the current
                // settings.
                if (m_port.IsOpened())
                    m_port.Close();
                else
                {
                    m_portConf.PortName = textBoxPortName.Text;
                    m_port.Open(m_portConf);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // Set from the port's real state after the try, so a failed Open leaves the button
            // reading "Connect".
            buttonConnect.Text = m_port.IsOpened() ? "Disconnect" : "Connect";
        }

        private async void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                m_channelConfig.ClearControls();
                // The controls are cleared first so that a failed read leaves no values from an
                // earlier one; the handler is async void, so the click returns at this await and
                // the rest runs later from the message queue.
                string status = await m_configSession.Get((int)numericUpDownId.Value);
                if (status == null)
                {
                    // Fields 1..4 of the reply: bit rate, parity, data bits, stop bits
                    string[] response = m_configSession.Response;
                    MSU_CommPort.COMM_PORT_CONFIGURATION config = new MSU_CommPort.COMM_PORT_CONFIGURATION();
                    // A reply with too few fields or other text here throws, and the catch below
                    // shows it in a message box instead of the status label.
                    config.BaudRate = Int32.Parse(response[1]);
                    config.Parity = (Parity)Enum.Parse(typeof(Parity), response[2]);
                    config.DataBits = Int32.Parse(response[3]);
                    config.StopBits = (StopBits)Enum.Parse(typeof(StopBits), response[4]);
                    m_channelConfig.SetConfigControls(config);
                }
                labelStatus.Text = status ?? "OK";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private async void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                MSU_CommPort.COMM_PORT_CONFIGURATION config = m_channelConfig.GetConfigControls();
                // Enum values go out by name, for example "19200", "Even", "7", "Two", the same
                // texts that Read parses back with Enum.Parse.
                string status = await m_configSession.Set((int)numericUpDownId.Value, new string[] {
                    config.BaudRate.ToString(), config.Parity.ToString(),
                    config.DataBits.ToString(), config.StopBits.ToString() });
                labelStatus.Text = status ?? "OK";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        #endregion
    }
}
