using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
	
namespace SytaZo.FIREWALLstaff.fstaff_monitor
{

    public class UDPConnect
    {
        private Socket sendSocket = null;
        private int errorCode;
        private bool isSuccess = true;
        private bool isCallBackRunning = false;

	public bool isUDPConnectSuccess(String IP,int port){

	    // Reset per call because the same instance keeps the result of the previous check.
	    isSuccess = true;

            try
            {

                // UDP
                sendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

                // Bind the socket to the port
                EndPoint localIpEndPoint = new IPEndPoint(IPAddress.Any, 0);
                EndPoint receiveAnyEndPoint = localIpEndPoint;
                sendSocket.Bind(localIpEndPoint);

                // Receive failure events from the target socket (as we send to it)
                byte[] receiveBuffer = new byte[256];
                // Started before the send so an error reply to the datagram cannot arrive
                // unobserved.
                sendSocket.BeginReceiveFrom(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None, ref receiveAnyEndPoint, new AsyncCallback(checkForFailuresCallback), this);

                // Send an empty message to the remote socket
                EndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(IP), port);
                byte[] sendBuffer = new byte[0];
                // Connected, so that Linux too reports an unreachable port (ICMP) to the receive.
                sendSocket.Connect(remoteEndPoint);
                // An empty payload is enough to provoke an unreachable reply from a closed port.
                sendSocket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, remoteEndPoint);

                // Wait for a small period to get any feedback
                Thread.Sleep(300);
                    // Counts 100 ms ticks, not seconds; after about 1.1 s of a still-running
                    // callback the check is reported as failed.
                    int seconds = 0;
                    while (isCallBackRunning)
                    {
                        Thread.Sleep(100);
                        seconds++;
                        if (seconds > 10) {
                            isSuccess = false;
                            break;
                        }
                    }

            }
            catch (Exception ) 
	    {	
		isSuccess = false;
	    }
            finally
            {
                try
                {
                    // Closing the socket also ends a still-pending receive, so the callback may
                    // run after this method returns.
                    if (sendSocket != null)
                    {
                        sendSocket.Shutdown(SocketShutdown.Both);
                        sendSocket.Close();
                    }
                }
                catch (Exception ) {}
            }


	    // Silence from the peer counts as success, since UDP gives no acknowledgement.
	    return isSuccess;
	}
	
        // Callback when the UDP socket peer has disappeared.
        void checkForFailuresCallback(IAsyncResult result)
        {
            EndPoint remoteEndPoint = new IPEndPoint(0,0);

            try
            {

	        isCallBackRunning = true;
                sendSocket.EndReceiveFrom(result, ref remoteEndPoint);


            } 
            catch (SocketException ex)
            {
                errorCode = ex.ErrorCode;

                // SocketError.ConnectionReset (Windows) or ConnectionRefused (Linux)
                if(ex.ErrorCode == (long)10054 || ex.SocketErrorCode == SocketError.ConnectionRefused)
                    isSuccess = false;

            } 
	    // Our own Close ends a receive still pending (no reply came): that is no failure.
	    catch (ObjectDisposedException) {}
	    catch (Exception ) 
	    {
		isSuccess = false;
	    }
	    finally 
	    {
		isCallBackRunning = false;
	    }

        }
    

    }


}
