using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DalraNia.Helper;
using Xunit;

public class TransportTests
{
    /// <summary>
    /// A listener on 127.0.0.1 that answers one framed request with a reply whose marker is wrong.
    /// </summary>
    private static (TcpListener, Task) WrongMarkerServer()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task answer = Task.Run(() =>
        {
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                NetworkStream stream = peer.GetStream();
                stream.Read(new byte[4096], 0, 4096);
                byte[] body = Encoding.UTF8.GetBytes("{\"id\":1,\"result\":7}");
                byte[] header = { (byte)'x', (byte)'x', (byte)'x', (byte)'x', (byte)body.Length, 0, 0, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(body, 0, body.Length);
                stream.Read(new byte[1], 0, 1);
            }
        });
        return (listener, answer);
    }

    private static ByteUtil Request()
    {
        ByteUtil data = new ByteUtil();
        data.writeID(1);
        data.writeMethode("Pixera.Utility.getApiRevision");
        return data;
    }

    [Fact]
    public async Task BothSendsReturnNullWhenTheReplyMarkerIsWrong()
    {
        var (listener, answer) = WrongMarkerServer();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        DalraNia.client.PIXERA first = new DalraNia.client.PIXERA("127.0.0.1", port);
        Assert.Null(first.Send(Request()));
        first.Disconnect();
        await answer;

        var (listener2, answer2) = WrongMarkerServer();
        Pixera.PIXERA second = new Pixera.PIXERA("127.0.0.1", ((IPEndPoint)listener2.LocalEndpoint).Port);
        Assert.Null(second.Send(Request()));
        listener.Stop();
        listener2.Stop();
    }
}
