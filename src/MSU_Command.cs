/*
 * Carries out one request-reply exchange over the serial port: it clears the buffers, sends an
 * ASCII command or a length-prefixed binary block, and reads a reply that starts at '$' and ends
 * at a carriage return. The reply is returned as comma-separated fields. ReceiveData reads a fixed
 * number of raw bytes and keeps them for GetReceiveData.
 */
using System;
using System.Text;
using System.IO;

namespace MeeterSetupper
{
    public class MSU_Command
    {
        private const int MAX_DATA_LENGTH = 256;
        private const int STATUS_LENGTH = 4;

        private MSU_CommPort m_port;

        /// <summary>
        /// Bytes from the last ReceiveData call; null until it has run.
        /// </summary>
        private byte[] m_data;

        public MSU_Command(MSU_CommPort port)
        {
            m_port = port;
        }

        /// <summary>
        /// Отправить команду и получить ответ
        /// </summary>
        /// <param name="command">строка с командой</param>
        /// <param name="block">блок данных</param>
        /// <returns>принятая строка ответа</returns>
        public string[] SendCommand(string command, byte[] block = null)
        {
            // Purging before sending keeps an earlier unread reply from being taken as this one.
            Flush();
            m_port.SendBlock(Encoding.ASCII.GetBytes(command));
            if (block != null) 
                m_port.SendBlock(block);
            return ReceiveResponse();
        }

        public string[] SendBinary(byte[] block)
        {
            int count = block.Length;
            if (count > MAX_DATA_LENGTH)
                count = MAX_DATA_LENGTH;

            // The header gives the byte count actually sent, e.g. a 300-byte block yields "%256;"
            // followed by its first 256 bytes.
            string binstr = String.Format("%{0};", count);

            Flush();
            m_port.SendBlock(Encoding.ASCII.GetBytes(binstr));
            m_port.SendBlock(block, count);
            return ReceiveResponse();
        }

        public byte[] GetReceiveData()
        {
            return m_data;
        }

        /// <summary>
        /// Это код ошибки?
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool IsStatusError(int status)
        {
            // Accepts 0 through 256 inclusive, e.g. 256 is not an error, while 257 and -1 are.
            if ((status < 0) || (status > MAX_DATA_LENGTH))
                return true;
            return false;
        }

        protected void Flush()
        {
            m_port.Purge();
        }

        /// <summary>
        /// Сформировать строку ASCII-команды.
        /// </summary>
        /// <param name="command">имя команды или модификатор</param>
        /// <param name="param">код модификатора</param>
        /// <param name="data">массив данных</param>
        /// <returns>сформированная строка</returns>
        protected string MakeCommand(string command, string param, byte[] data)
        {
            if (data == null)
                return string.Format("{0}:{1}\r", command, param);
            // The length is written as three uppercase hex digits, e.g. command "cfg", param "get"
            // and 26 bytes of data give "cfg:get01A\r".
            return string.Format("{0}:{1}{2:X3}\r", command, param, data.Length);
        }

        /// <summary>
        /// Получить строку ответа
        /// </summary>
        /// <returns>принятая строка</returns>
        protected string[] ReceiveResponse()
        {
            StringBuilder response = new StringBuilder();
            bool hasCmdPrefix = false;
            // At most 256 bytes are read in all, counting the bytes dropped before '$'. For
            // "xx$cfg,OK\r" the result is {"$cfg","OK"}, with the '$' kept and the '\r' dropped.
            for (int i = 0; i < MAX_DATA_LENGTH; ++i)
            {
                int ch = m_port.ReceiveByte();
                if (!hasCmdPrefix)
                {
                    if (ch == '$')
                    {
                        response.Append((char)ch);
                        hasCmdPrefix = true;
                    }
                    continue;
                }
                if (ch == '\r')
                    return response.ToString().Split(new char[] {','});
                response.Append((char)ch);
            }
            // Reached when no carriage return arrives within 256 bytes. A silent line throws
            // TimeoutException earlier, from the port read.
            throw new Exception("Response receive error!");
        }

        protected byte[] ReceiveData(int length)
        {
            BinaryWriter res = new BinaryWriter(new MemoryStream(length));
            for (int i = 0; i < length; ++i)
                res.Write((byte)m_port.ReceiveByte());
            // The bytes are also stored, so GetReceiveData returns them until the next call.
            return m_data = ((MemoryStream)res.BaseStream).ToArray();
        }
    }
}
