/*
 * Runs one request through each of two client libraries' framed Send against a scripted loopback
 * listener, and checks that both give the same outcome: null when the reply's marker is
 * unexpected, and the body's integer when the header comes in two writes.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DalraNia.Helper;
using Xunit;

public class TransportTests
{
    /// <summary>
    /// A listener on 127.0.0.1 that answers one framed request with the given marker, the header
    /// either whole or in two pieces sent apart.
    /// </summary>
    private static (TcpListener, Task) OneReplyServer(string marker, bool split)
    {
        // Port 0 lets the system pick a free port, which is read back later from LocalEndpoint.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task answer = Task.Run(() =>
        {
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                peer.NoDelay = true;
                NetworkStream stream = peer.GetStream();
                // The request is read with one call of up to 4096 bytes and never parsed.
                stream.Read(new byte[4096], 0, 4096);
                byte[] body = Encoding.UTF8.GetBytes("{\"id\":1,\"result\":7}");
                // Eight ASCII bytes: the four-character marker, the body length as one char (19
                // here), then three zero bytes.
                byte[] header = Encoding.ASCII.GetBytes(marker + (char)body.Length + "\0\0\0");
                // With split set, bytes 0 to 2 go now and bytes 3 to 7 go after a pause, so a
                // reader must wait for the rest of the header.
                stream.Write(header, 0, split ? 3 : 8);
                if (split)
                {
                    Thread.Sleep(200);
                    stream.Write(header, 3, 5);
                }
                stream.Write(body, 0, body.Length);
                // Blocks until the client sends more or closes, so the connection stays open while
                // the reply is read.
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

    /// <summary>
    /// One request through each library's framed Send, each to its own such listener.
    /// </summary>
    private static async Task<(ByteUtil, ByteUtil)> BothSends(string marker, bool split)
    {
        var (listener, answer) = OneReplyServer(marker, split);
        DalraNia.client.PIXERA first = new DalraNia.client.PIXERA("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        ByteUtil firstReply = first.Send(Request());
        first.Disconnect();
        // Awaiting here lets the first listener finish its exchange before the second one starts.
        await answer;

        var (listener2, answer2) = OneReplyServer(marker, split);
        Pixera.PIXERA second = new Pixera.PIXERA("127.0.0.1", ((IPEndPoint)listener2.LocalEndpoint).Port);
        ByteUtil secondReply = second.Send(Request());
        listener.Stop();
        listener2.Stop();
        return (firstReply, secondReply);
    }

    [Fact]
    public async Task BothSendsReturnNullWhenTheReplyMarkerIsWrong()
    {
        var (first, second) = await BothSends("xxxx", false);
        Assert.Null(first);
        Assert.Null(second);
    }

    [Fact]
    public async Task BothSendsReadAReplyWhoseHeaderArrivesInPieces()
    {
        var (first, second) = await BothSends("pxr1", true);
        // The null-conditional turns a null reply into a failed comparison instead of an
        // exception.
        Assert.Equal(7, first?.readInt());
        Assert.Equal(7, second?.readInt());
    }
}
