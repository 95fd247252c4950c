/*
 * Immutable record of one controller as read from a locator reply: identifier, IP address, user
 * name and two forwarding servers.
 */
namespace Selrovo
{
	public sealed class SelrovoControllerInfo
	{
		public string Id { get; private set; }

		public string IpAddress { get; private set; }

		public string Username { get; private set; }

        public string FwdServer1
        {
            get; private set;
        }

        public string FwdServer2
        {
            get; private set;
        }

        /// <summary>
        /// True for any non-empty address; a null or empty IpAddress makes it false.
        /// </summary>
        public bool IsLocal { get { return !string.IsNullOrEmpty(IpAddress); } }

		public SelrovoControllerInfo(string id, string ipAddress, string username, string fwdServer1, string fwdServer2)
		{
			this.Id = id;
			this.IpAddress = ipAddress;
			this.Username = username;
            this.FwdServer1 = fwdServer1;
            this.FwdServer2 = fwdServer2;
        }
	}
}
