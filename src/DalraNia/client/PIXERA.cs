/*
 * Keeps one TCP connection to a Pixera server and turns ByteUtil requests into ByteUtil replies.
 * Send puts an 8-byte header in front of the request JSON, made of four fixed bytes and the JSON's
 * UTF-8 length in little-endian order, and reads a reply framed the same way. SendDL appends the
 * text "0xPX" and reads until that text comes back. SendHTTP posts the JSON over HTTP to the same
 * ip and port. Each call keeps a printable copy of the exchange in sendString and responseString.
 * Send returns null on failure, so callers that read its result then throw.
 */
using DalraNia.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace DalraNia.client
{
    public class PIXERA
    {
        /// <summary>
        /// Connects at once and throws if the server is unreachable. The timeouts, 2000 ms for
        /// reads and 1000 ms for writes, are set after the connection is made.
        /// </summary>
        public PIXERA(string ip, int port)
        {
            this.ip = ip;
            this.port = port;

            client = new TcpClient();
            // Turns off Nagle's algorithm so that short requests are sent without delay.
            client.NoDelay = true;
            client.Connect(ip, port);
            client.ReceiveTimeout = 2000;
            client.SendTimeout = 1000;
        }


        public ByteUtil Send(ByteUtil data)
        {
            try
            {
                // The length counts UTF-8 bytes, not characters. For example, {"a":1} is 7 bytes,
                // which gives 07 00 00 00.
                byte[] length = INT2LE((System.Text.Encoding.UTF8.GetBytes(data.send_json.ToString())).Length);
                
                byte[] paket = new byte[] { 0x70, 0x78, 0x72, 0x31, length[0], length[1], length[2], length[3] };

                NetworkStream n_stream = client.GetStream();

                // The header fills bytes 0 to 7 and the JSON starts at index 8.
                byte[] buf = new byte[8 + System.Text.Encoding.UTF8.GetBytes(data.send_json.ToString()).Length];
                paket.CopyTo(buf, 0);
                System.Text.Encoding.UTF8.GetBytes(data.send_json.ToString()).CopyTo(buf, 8);


                Console.WriteLine("Request: " + data.send_json.ToString());
                // The header appears as ASCII text, with each zero byte shown as the character
                // '0'.
                sendString = System.Text.Encoding.ASCII.GetString(paket).Replace("\0", "0") + data.send_json.ToString();

                n_stream.Write(buf, 0, buf.Length);

                n_stream.Flush();
                // read 8 Bytes header-only, in as many reads as it takes to arrive
                byte[] bufIn = new byte[8];
                Fill(n_stream, bufIn);



                // The reply must start with the same four fixed bytes as the request. If it does
                // not, null is returned and the body is left unread on the stream.
                if (bufIn[0] == paket[0] && bufIn[1] == paket[1] && bufIn[2] == paket[2] && bufIn[3] == paket[3])
                {
                    // BitConverter reads in the machine's byte order, which matches INT2LE on
                    // little-endian hosts.
                    long replyLength = BitConverter.ToInt32(bufIn, 4);



                    byte[] tBuff;

                    // Replies shorter than 65539 bytes are read with Fill. Longer ones are read
                    // one byte per Read call.
                    if (replyLength < 65539)
                    {
                        tBuff = new byte[replyLength];
                        Fill(n_stream, tBuff);
                        Console.WriteLine("Response: " + System.Text.Encoding.UTF8.GetString(tBuff));
                        responseString = System.Text.Encoding.UTF8.GetString(bufIn).Replace("\0", "0") + System.Text.Encoding.UTF8.GetString(tBuff);
                        return new ByteUtil(tBuff);
                    }
                    else
                    {
                        tBuff = new byte[replyLength];
                        for (var q = 0; q < replyLength; q++)
                        {
                            n_stream.Read(tBuff, q, 1);
                        }
                        // This branch appends to the previous responseString, while the shorter
                        // branch replaces it.
                        responseString += System.Text.Encoding.UTF8.GetString(bufIn).Replace("\0", "0") + System.Text.Encoding.UTF8.GetString(tBuff);
                        return new ByteUtil(tBuff);
                    }
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                // Any exception, such as a read timeout, a closed socket or a client set to null
                // by Disconnect, turns into a null return.
                return null;
            }
        }

        public ByteUtil SendDL(ByteUtil data)
        {

            NetworkStream n_stream = client.GetStream();
            byte[] buf = new byte[System.Text.Encoding.UTF8.GetBytes(data.send_json.ToString()).Length + 4];

            // Adding "0xPX" lengthens the UTF-8 bytes by exactly four, so the text fills buf
            // completely.
            System.Text.Encoding.UTF8.GetBytes(data.send_json.ToString() + "0xPX").CopyTo(buf, 0);



            Console.WriteLine("Request: " + data.send_json.ToString());
            sendString = data.send_json.ToString() + "0xPX";
            n_stream.Write(buf, 0, buf.Length);

            n_stream.Flush();
            byte[] bufIn = new byte[2048];
            // Reads one byte per step, up to 2048 bytes, and stops as soon as the last four bytes
            // read are "0xPX".
            for (int i = 0; i < bufIn.Length; i++)
            {
                n_stream.Read(bufIn, i, 1);
                if (i >= 3)
                {
                    if (bufIn[i - 3] == '0' && bufIn[i - 2] == 'x' && bufIn[i - 1] == 'P' && bufIn[i] == 'X')
                    {
                        break;
                    }
                }
            }
            Console.WriteLine("Response: " + System.Text.Encoding.UTF8.GetString(bufIn));
            responseString = System.Text.Encoding.UTF8.GetString(bufIn);
            // The ByteUtil gets the whole 2048-byte buffer, including the marker and any zero
            // bytes after it.
            return new ByteUtil(bufIn);
        }

        public ByteUtil SendHTTP(ByteUtil data)
        {
            string responseFromServer = null;
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            string param = data.send_json.ToString();

            // Always posts to the fixed path /api_test.html on the host and port given to the
            // constructor.
            request = (HttpWebRequest)WebRequest.Create("http://" + ip + ":" + port + "/api_test.html");
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(param);
            request.Method = "POST";
            request.ContentLength = byteArray.Length;
            request.ContentType = @"text/xml; encoding='utf-8'";

            using (Stream dataStream = request.GetRequestStream())
            {
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();
            }
            sendString = request.Method + " http://" + ip + ":" + port + "/api_test.html" + Environment.NewLine + request.Headers.ToString() + data.send_json.ToString();

            response = (HttpWebResponse)request.GetResponse();
            // The body is read only on 200 OK. Otherwise responseFromServer stays null, and
            // GetBytes on the last line throws ArgumentNullException.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        responseFromServer = reader.ReadToEnd();
                    }
                }
            }

            response.Close();

            responseString = Environment.NewLine + response.Headers?.ToString() + responseFromServer;

            return new ByteUtil(System.Text.Encoding.UTF8.GetBytes(responseFromServer));
        }

        /// <summary>
        /// After this call client is null. Send then returns null, and SendDL throws.
        /// </summary>
        public void Disconnect()
        {
            if (client != null)
            {
                client.Close();
                client.Dispose();
            }
            client = null;
        }

        /// <summary>
        /// Reads until the buffer is full or the stream ends, whatever the size of each read.
        /// </summary>
        private static void Fill(NetworkStream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int count = stream.Read(buffer, read, buffer.Length - read);
                if (count <= 0)
                    break;
                read += count;
            }
        }

        /// <summary>
        /// Splits the int into four bytes, lowest first. For example, 300 (0x12C) gives 2C 01 00
        /// 00.
        /// </summary>
        private byte[] INT2LE(int data)
        {
            byte[] bytes = new byte[4];
            bytes[0] = (byte)data;
            bytes[1] = (byte)(data >> 8 & 0xFF);
            bytes[2] = (byte)(data >> 16 & 0xFF);
            bytes[3] = (byte)(data >> 24 & 0xFF);
            return bytes;
        }


        private string ip;
        private TcpClient client;
        private int port;

        public string sendString;
        public string responseString;


    }

    /// <summary>
    /// Pairs a TcpClient with a byte array. client can be set only through the constructor, while
    /// RawData can be replaced later.
    /// </summary>
    public class TcpPacket
    {
        public System.Net.Sockets.TcpClient client { get; private set; }
        public byte[] RawData { get; set; }

        public TcpPacket(System.Net.Sockets.TcpClient c, byte[] data)
        {
            client = c;
            RawData = data;
        }
    }
}
