using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace MeeterSetupper
{
    /// <summary>
    /// Форма настроек параметров последовательного порта
    /// </summary>
    public partial class FormCommSetup : Form
    {
        /// <summary>
        /// This is a reference type, so the values chosen in the dialog update the caller's object
        /// directly.
        /// </summary>
        MSU_CommPort.COMM_PORT_CONFIGURATION m_portConf;

        #region FormCommSetup
        public FormCommSetup(MSU_CommPort.COMM_PORT_CONFIGURATION portConf)
        {
            m_portConf = portConf;
            InitializeComponent();
        }

        private void FormCommSetup_Load(object sender, EventArgs e)
        {
            comboBoxBitRate.Text = m_portConf.BaudRate.ToString();
            // Enum ToString gives the member names, which must match the item texts for these
            // drop-down lists to show them.
            comboBoxParity.Text = m_portConf.Parity.ToString();
            comboBoxDataBits.Text = m_portConf.DataBits.ToString();
            comboBoxStopBits.Text = m_portConf.StopBits.ToString();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // paranoic code
            try
            {
                // Fields are assigned one at a time. Only the bit rate can be typed, and it is
                // parsed first; the dialog closes with OK only when all of them are taken.
                m_portConf.BaudRate = Int32.Parse(comboBoxBitRate.Text);
                m_portConf.Parity = (Parity)Enum.Parse(typeof(Parity), comboBoxParity.Text);
                m_portConf.DataBits = Int32.Parse(comboBoxDataBits.Text);
                m_portConf.StopBits = (StopBits)Enum.Parse(typeof(StopBits), comboBoxStopBits.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        #endregion
    }
}
