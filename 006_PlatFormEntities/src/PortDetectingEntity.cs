/*
 * Records one port check: what the port is for, the target address and port, and whether the check
 * passed.
 */
namespace PlatFormEntities
{
    public class PortDetectingEntity
    {
        private string portFunction;
        private string address;
        /// <summary>
        /// There is no range check, so values outside 0 to 65535 are stored as given.
        /// </summary>
        private int port;
        /// <summary>
        /// Starts as false until a result is assigned.
        /// </summary>
        private bool checkResult;

        public string PortFunction
        {
            get { return portFunction; }
            set { portFunction = value; }
        }
        public string Address{
            get { return address; }
            set { address = value; }
        }
        public int Port{
            get { return port; }
            set { port = value; }
        }
        public bool CheckResult{
            get { return checkResult; }
            set { checkResult = value; }
        }
    }
}
