/*
 * Maps the combo boxes inside one group box to and from a serial port configuration object. Each
 * direct child combo box is matched by a substring of its name, so ChBox must hold the right group
 * box before values are read, written or cleared.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.IO.Ports;

namespace MeeterSetupper
{
    class ChannelConfig
    {
        /// <summary>
        /// Комбобоксы установки конфигурации канала
        /// </summary>		
        private GroupBox m_ChBox = new GroupBox();
        public GroupBox ChBox
        {
            get { return m_ChBox; }
            // Replacing the group box redirects every later read, write and clear to the new box's
            // combo boxes.
            set { m_ChBox = value; }
        }

        public void ClearControls()
        {
            // An index of -1 leaves no item selected.
            foreach (var combobox in m_ChBox.Controls.OfType<ComboBox>())
                combobox.SelectedIndex = -1;
        }

        /// <summary>
        /// Чтение конфигурации из комбобоксов СОМ-канала 
        /// </summary>
        /// <returns></returns>
        public MSU_CommPort.COMM_PORT_CONFIGURATION GetConfigControls()
        {
            MSU_CommPort.COMM_PORT_CONFIGURATION config = new MSU_CommPort.COMM_PORT_CONFIGURATION();
            foreach (var combobox in m_ChBox.Controls.OfType<ComboBox>())
            {
                // The first matching name wins, and a combo box matching none is skipped, leaving
                // that field at its default, such as 0 for BaudRate. Empty or non-numeric text
                // makes Convert.ToInt32 throw, and text that is not an enum name makes Enum.Parse
                // throw, so the caller must catch.
                if (combobox.Name.Contains("BitRate"))
                    config.BaudRate = Convert.ToInt32(combobox.Text);
                else if (combobox.Name.Contains("Parity"))
                    config.Parity = (Parity)Enum.Parse(typeof(Parity), combobox.Text);
                else if (combobox.Name.Contains("DataBits"))
                    config.DataBits = Convert.ToInt32(combobox.Text);
                else if (combobox.Name.Contains("StopBits"))
                    config.StopBits = (StopBits)Enum.Parse(typeof(StopBits), combobox.Text);
            }
            return config;
        }

        /// <summary>
        /// Поставить конфигурация в комбобоксах
        /// </summary>
        /// <param name="config"></param>
        public void SetConfigControls(MSU_CommPort.COMM_PORT_CONFIGURATION config)
        {
            foreach (var combobox in m_ChBox.Controls.OfType<ComboBox>())
            {
                // Enum values are written back by name, the form that Enum.Parse reads in
                // GetConfigControls.
                if (combobox.Name.Contains("BitRate"))
                    combobox.Text = config.BaudRate.ToString();
                else if (combobox.Name.Contains("Parity"))
                    combobox.Text = Enum.GetName(typeof(Parity), config.Parity);
                else if (combobox.Name.Contains("DataBits"))
                    combobox.Text = config.DataBits.ToString();
                else if (combobox.Name.Contains("StopBits"))
                    combobox.Text = Enum.GetName(typeof(StopBits), config.StopBits);
            }
        }

        #region class ChannelConfig
        public ChannelConfig()
        {

        }
        #endregion

    }
}
