/*
 * Wraps a serial port that is opened from a configuration object and used for raw byte writes and
 * single-byte reads. Open discards whatever was already buffered, and reads block for at most the
 * read timeout. Calls other than Open, Close and IsOpened need a prior successful Open.
 */
using System.IO.Ports;

namespace MeeterSetupper
{
    public class MSU_CommPort
    {
        private const int READ_TIMEOUT = 2000;
        private const int WRITE_TIMEOUT = 1000;

        private SerialPort m_port;

        public bool Open(COMM_PORT_CONFIGURATION cfg)
        {
            try
            {
                // Reopening with a new configuration first releases a port that is still open.
                if (m_port != null)
                    Close();

                m_port = new SerialPort(cfg.PortName, cfg.BaudRate, cfg.Parity, cfg.DataBits, cfg.StopBits);
                // Time limits in milliseconds: a read waits up to 2000 ms for each byte before
                // SerialPort throws TimeoutException, and a write waits up to 1000 ms.
                m_port.ReadTimeout = READ_TIMEOUT;
                m_port.WriteTimeout = WRITE_TIMEOUT;
                m_port.Open();
                // Clears stale input so the first reply read is not mixed with old bytes.
                Purge();
            }
            catch
            {
                throw;
            }
            // Failures are rethrown, so the result is either true or an exception.
            return true;
        }

        public void Close()
        {
            try
            {
                if (!IsOpened()) return;
                SerialPort port = m_port;
                // The field is cleared before closing, so IsOpened reports false even if Close on
                // the port throws, and that exception is swallowed.
                m_port = null;
                port.Close();
            }
            catch { }
        }

        public bool IsOpened()
        {
            // paranoic code
            try
            {
                if (m_port == null) return false;
                return m_port.IsOpen;
            }
            catch { return false; }
        }

        /// <summary>
        /// Отправить массив данных
        /// </summary>
        /// <param name="data">массив данных</param>
        public void SendBlock(byte[] data)
        {
            // Throws if Open has not succeeded, because m_port is then null.
            m_port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Отправить массив данных
        /// </summary>
        /// <param name="data">массив данных</param>
        /// <param name="length">размер массива данных</param>
        public void SendBlock(byte[] data, int length)
        {
            m_port.Write(data, 0, length);
        }

        /// <summary>
        /// Принять байт
        /// </summary>
        /// <returns>байт</returns>
        public int ReceiveByte()
        {
            return m_port.ReadByte();
        }

        public void Purge()
        {
            m_port.DiscardInBuffer();
            m_port.DiscardOutBuffer();
        }

        #region Classes

        /// <summary>
        /// A reference type, so every holder of one instance sees edits made through any other.
        /// </summary>
        public class COMM_PORT_CONFIGURATION
        {
            public string PortName = "";
            public int BaudRate;
            public int DataBits;
            public Parity Parity;
            public StopBits StopBits;
        }

        #endregion
    }
}
