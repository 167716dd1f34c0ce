/*
 * Reads and writes device configuration values by id over a serial port, using text commands of
 * the form "#cfg:get", "#cfg:set" and "#cfg:write". Get and Set run the blocking exchange on a
 * thread-pool task and report failure as an error message instead of throwing. Set stores a value
 * with "set" and then issues "write" for group 0, and the write is sent only if the device
 * answered OK to the set. Get leaves its parsed reply in Response.
 */
using System;
using System.Threading.Tasks;

namespace MeeterSetupper
{
    /// <summary>
    /// Session for configuration settings
    /// </summary>
    class ConfigSession
    {
#region declaration
        private const int UPDATE_AREA = 2;
        private const int MAX_DATA_LENGTH = 256;
        private const int ID_CODE_SIZE = 16;
        private const int ALTERNATE_AREA = 4;

        private MSU_CommPort m_port;
        private MSU_Command m_cmdSession;
        private bool m_active = false;
#endregion

        public ConfigSession(MSU_CommPort port)
        {
            m_port = port;
            // One command object is bound to the port for the whole session, so the port must be
            // opened before Get or Set is called.
            m_cmdSession = new MSU_Command(m_port);
        }

        /// <summary>
        /// Response fields of the last "get" command
        /// </summary>
        public string[] Response
        {
            // On a failed Get this is not assigned, so it keeps the array from the previous
            // successful call.
            get;
            private set;
        }

        /// <summary>
        /// Get response for "get" command.
        /// </summary>
        /// <param name="id">ID of value</param>
        /// <returns>null or error string</returns>
        public async Task<string> Get(int id)
        {
            m_active = true;
            string status = null;
            // Any exception from the exchange, including a timeout or a malformed reply, becomes
            // the returned message, so callers test for null rather than catch.
            await Task.Run(() =>
            {
                try
                {
                    Response = sendGetCommand(id);
                }
                catch (Exception e)
                {
                    status = e.Message;
                }
            });
            return status;
        }

        /// <summary>
        /// Set configuration.
        /// </summary>
        /// <param name="id">ID of value</param>
        /// <param name="values">Values for set</param>
        /// <returns>null or error string</returns>
        public async Task<string> Set(int id, string[] values)
        {
            m_active = true;
            string status = null;
            await Task.Run(() =>
            {
                try
                {
                    // Values are joined with commas and no trailing comma, e.g. {"9600","8","1"}
                    // gives "9600,8,1". An empty array gives "".
                    int count = 0;
                    string configuration = "";
                    foreach (var value in values)
                    {
                        configuration += value;
                        ++count;
                        if (count < values.Length)
                            configuration += ',';
                    }

                    sendSetCommand(id, configuration);
                    // Reached only when sendSetCommand did not throw, so a rejected value is never
                    // written.
                    sendWriteCommand(0);
                }
                catch (Exception e)
                {
                    status = e.Message;
                }
            });
            return status;
        }

        #region protected method

        protected string[] sendGetCommand(int id)
        {
            return m_cmdSession.SendCommand(string.Format("#cfg:get,{0}\r", id));
        }

        protected void sendSetCommand(int id, string configuration)
        {
            string[] ret = m_cmdSession.SendCommand(string.Format("#cfg:set,{0},{1}\r", id, configuration));
            // The reply is split on commas, so the second field carries the status. A reply with
            // no comma makes this index throw, which Set reports as the error message.
            if(ret[1] != "OK")
                throw new Exception(String.Format("command response <{0}>", ret[1]));
        }

        protected void sendWriteCommand(int group)
        {
            string[] ret = m_cmdSession.SendCommand(string.Format("#cfg:write,{0}\r", group));
            if (ret[1] != "OK")
                throw new Exception(String.Format("command response <{0}>", ret[1]));
        }

        #endregion

    }
}
