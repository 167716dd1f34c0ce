using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace MeeterSetupper.Tests
{
    public class MeterTests
    {
        class DataCommand : MSU_Command
        {
            public DataCommand(MSU_CommPort port) : base(port) { }
            /// <summary>
            /// Lets the test call ReceiveData on a command object directly.
            /// </summary>
            public byte[] Receive(int length) { return ReceiveData(length); }
        }

        static MSU_CommPort OpenMeter()
        {
            MSU_CommPort port = new MSU_CommPort();
            port.Open(TestMeter.Config());
            return port;
        }

        [Fact]
        public async Task ConfigSessionSetThenGetGivesValuesBackAndShowsRefusal()
        {
            MSU_CommPort port = OpenMeter();
            try
            {
                ConfigSession session = new ConfigSession(port);
                Assert.Null(await session.Set(7, new[] { "19200", "Even", "7", "Two" }));
                Assert.Null(await session.Get(7));
                // Field 0 keeps its leading "$", and fields 1 to 4 come back in the order they
                // were set.
                Assert.Equal(new[] { "$cfg:get", "19200", "Even", "7", "Two" }, session.Response);
                // An empty value list is refused by the meter, and Set turns that refusal into
                // this text instead of throwing.
                Assert.Equal("command response <ERR>", await session.Set(8, new string[0]));
            }
            finally
            {
                port.Close();
            }
        }

        [Fact]
        public async Task ConfigSessionGetOnClosedPortReturnsError()
        {
            // The port was never opened; Get reports that as a returned text, not an exception.
            Assert.NotNull(await new ConfigSession(new MSU_CommPort()).Get(1));
        }

        [Fact]
        public void SendBinaryTakesAtMost256BytesAndStaysInStep()
        {
            MSU_CommPort port = OpenMeter();
            try
            {
                MSU_Command command = new MSU_Command(port);
                byte[] block = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
                // Of the 300 bytes, 256 are taken. The next command must then get its own answer,
                // which shows that the reply to the block was read in full and nothing is left in
                // the line.
                Assert.Equal(new[] { "$bin", "256" }, command.SendBinary(block));
                Assert.Equal(new[] { "$cfg:write", "OK" }, command.SendCommand("#cfg:write,0\r"));
            }
            finally
            {
                port.Close();
            }
        }

        [Fact]
        public void GetReceiveDataReturnsWhatReceiveDataRead()
        {
            MSU_CommPort port = OpenMeter();
            try
            {
                DataCommand command = new DataCommand(port);
                port.SendBlock(Encoding.ASCII.GetBytes("#cfg:write,0\r"));
                // 14 is the length of "$cfg:write,OK\r": 1 + 9 + 1 + 2 + 1.
                command.Receive(14);
                Assert.Equal("$cfg:write,OK\r", Encoding.ASCII.GetString(command.GetReceiveData()));
            }
            finally
            {
                port.Close();
            }
        }

        [Fact]
        public void PortOpensAgainAfterCloseAndMissingPortThrows()
        {
            MSU_CommPort.COMM_PORT_CONFIGURATION config = TestMeter.Config();
            MSU_CommPort port = new MSU_CommPort();
            Assert.False(port.IsOpened());
            // Open reports success by returning true.
            Assert.True(port.Open(config));
            port.Close();
            Assert.False(port.IsOpened());
            port.Open(config);
            Assert.True(port.IsOpened());
            Assert.Equal(new[] { "$cfg:write", "OK" }, new MSU_Command(port).SendCommand("#cfg:write,0\r"));
            port.Close();

            config.PortName = "/tmp/noSuchMeterPort";
            // A port that does not exist makes Open throw, and the object stays closed afterwards.
            Assert.ThrowsAny<Exception>(() => port.Open(config));
            Assert.False(port.IsOpened());
        }

        [Fact]
        public void IsStatusErrorOutsideZeroTo256()
        {
            MSU_Command command = new MSU_Command(new MSU_CommPort());
            // The edges of the allowed range: -1 and 257 are errors, while 0 and 256 are not.
            Assert.Equal(new[] { true, false, false, true },
                new[] { -1, 0, 256, 257 }.Select(command.IsStatusError).ToArray());
        }
    }
}
