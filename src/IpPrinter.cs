namespace IDP1000
{
    /// <summary>
    /// One line of printer.lst: an address or host name and the name shown in the drop-down.
    /// </summary>
    public class IpPrinter
    {
        public string ipAddr;
        public string name;

        public IpPrinter(string ipAddr, string name)
        {
            this.ipAddr = ipAddr;
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
