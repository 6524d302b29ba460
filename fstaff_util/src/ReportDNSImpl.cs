/*
 * Runs one reverse DNS lookup for ipAddress on a background thread and leaves the answer in
 * hostName, falling back to the address itself when it can't be parsed or the lookup fails. The
 * owner sets ipAddress, calls start, and reads hostName once isRunning is false or through
 * getHostAndWait.
 */
using System;
using System.Linq;
using System.Threading;
using System.Net;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ReportDNSImpl
    {
        private Thread thread;

        public String ipAddress { get; set; }
        public String hostName { get; set; }

        public ReportDNSImpl()
        {
            this.ipAddress = String.Empty;
            this.hostName = String.Empty;
        }

        public ReportDNSImpl(String ipAddress)
        {
            this.ipAddress = ipAddress;
            this.hostName = String.Empty;
        }

        public void getHostImpl()
        {
            // Set first, so every failure path leaves the address as the name.
            this.hostName = this.ipAddress;

            IPAddress ip;
            if(IPAddress.TryParse(this.ipAddress, out ip))
            {
                try
                {
                    // Reverse lookup; an exception, such as no name being found, is swallowed and
                    // keeps the address as the name.
                    IPHostEntry hostInfo = Dns.GetHostEntry(ip);
                    this.hostName = hostInfo.HostName;
                }
                catch(Exception)
                {
                }
            }

            // Covers a lookup that returns an empty host name.
            if(hostName != null && hostName.Length == 0)
            {
                hostName = this.ipAddress;
            }
        }

        public void start()
        {
            // A call while the previous thread is alive does nothing, so one worker never runs two
            // lookups at once; IsBackground keeps a pending lookup from holding the process open.
            if (thread == null || thread.IsAlive == false)
            {
                thread = new Thread(getHostImpl);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public bool isRunning()
        {
            if(thread != null && thread.IsAlive)
            {
                return true;
            }
            return false;
        }

        public String getHostAndWait()
        {
            if(isRunning()){
                // Blocks the caller until the lookup finishes; when no thread is running, the
                // current hostName is returned at once.
                thread.Join();
            }
            return hostName;
        }
    }
}
