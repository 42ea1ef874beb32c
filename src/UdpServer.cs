/*
 * Receives UDP datagrams on one port on a background thread and raises MessageReceived with each
 * payload decoded as UTF-8. Start launches the loop. Stop clears the flag and closes the socket so
 * the blocking Receive throws and the loop ends, then waits for the thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class UdpServer
{
    private UdpClient udpClient;
    private IPEndPoint remoteEndPoint;
    private Thread listenerThread;
    private bool isRunning;

    public event Action<string> MessageReceived;

    public UdpServer(int port)
    {
        udpClient = new UdpClient(port);
        remoteEndPoint = new IPEndPoint(IPAddress.Any, port);
    }

    public void Start()
    {
        isRunning = true;
        listenerThread = new Thread(Listen);
        listenerThread.Start();
    }

    public void Stop()
    {
        isRunning = false;
        // Closing the socket unblocks Receive, and the resulting exception is not logged because
        // isRunning is already false.
        udpClient.Close();
        if (listenerThread != null && listenerThread.IsAlive)
        {
            listenerThread.Join();
        }
    }

    private void Listen()
    {
        while (isRunning)
        {
            try
            {
                // Receive blocks until a datagram arrives and overwrites remoteEndPoint with the
                // sender's address.
                byte[] data = udpClient.Receive(ref remoteEndPoint);
                string message = Encoding.UTF8.GetString(data);
                // Subscribers run on the listener thread, so UI handlers have to switch threads
                // themselves.
                OnMessageReceived(message);
            }
            catch (Exception ex)
            {
                if (isRunning)
                {
                    Console.WriteLine("Exception in UDP listener: " + ex.Message);
                }
            }
        }
    }

    protected virtual void OnMessageReceived(string message)
    {
        // The null-conditional call skips raising the event when nothing is subscribed.
        MessageReceived?.Invoke(message);
    }
}
