/*
 * Sends one JSON request over a TCP connection opened in the constructor and reads one reply.
 * Frames in both directions are four fixed marker bytes, then a 4-byte length, then the body. Send
 * returns the reply body in a ByteUtil, or null when the reply's marker bytes differ from those
 * sent or its length is negative. All calls share one stream, so each reply is read up to its
 * announced length before the next request goes out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Pixera
{
    public class PIXERA : CLIENT
    {
        private string ip;
        private TcpClient client;
        private int port;

        /// <summary>
        /// Connect runs here, so building the object blocks until the connection succeeds or
        /// throws. NoDelay turns off Nagle's batching so small requests leave at once.
        /// </summary>
        public PIXERA(string ip,int port)
        {
            this.ip = ip;
            this.port = port;
            client = new TcpClient();
            client.NoDelay = true;
            client.Connect(ip, port);
            client.ReceiveTimeout = 2000;
            client.SendTimeout = 1000;
        }

        public ByteUtil Send(ByteUtil data)
        {
            // GetBytes uses the host's byte order, so on a little-endian machine a length of 20
            // goes out as 20,0,0,0 after the four marker bytes.
            byte[] length_bytes = BitConverter.GetBytes(data.Length);
            byte[] raw_data_header = new byte[] { 112, 120, 114, 49, length_bytes[0], length_bytes[1], length_bytes[2], length_bytes[3] };

            var stream = client.GetStream();
            stream.ReadTimeout = 2000;

            // Raw Package with Length is Build, Length of Package then bigger than
            // Json's Length
            byte[] raw_data = new byte[8 + data.Length];
            raw_data_header.CopyTo(raw_data, 0);
            Encoding.UTF8.GetBytes(data.send_json.ToString()).CopyTo(raw_data, 8);

            Console.WriteLine("Request: " + data.send_json.ToString());
            string frameLog = "Hallo,";
            for (int i = 0; i < raw_data.Length; i++)
            {
                frameLog = frameLog + raw_data[i].ToString() + ",";
            }
            Console.WriteLine(frameLog);

            stream.Write(raw_data, 0, raw_data.Length);
            stream.Flush();

            // The header may arrive in pieces, so it is read until all 8 bytes are in.
            byte[] header = new byte[8];
            int got = 0;
            while (got < header.Length)
            {
                int count = stream.Read(header, got, header.Length - got);
                // A read of zero means the peer closed the stream; the loop stops and unfilled
                // header bytes stay zero for the marker check below.
                if (count <= 0)
                {
                    break;
                }
                got += count;
            }

            if (header[0] != raw_data_header[0] || header[1] != raw_data_header[1]
                || header[2] != raw_data_header[2] || header[3] != raw_data_header[3])
            {
                return null;
            }

            int length = BitConverter.ToInt32(new byte[] { header[4], header[5], header[6], header[7] }, 0);
            if (length < 0)
            {
                return null;
            }

            // The buffer grows with the data actually received instead of
            // being sized up front from the announced length
            MemoryStream received = new MemoryStream();
            byte[] buffer = new byte[8192];
            while (received.Length < length)
            {
                // Each read is capped at the bytes still owed, so no bytes of a later frame are
                // consumed. For a length of 20000 the reads ask for 8192, 8192, then 3616.
                int count = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, length - received.Length));
                if (count <= 0)
                {
                    break;
                }
                received.Write(buffer, 0, count);
            }
            byte[] bytes = received.ToArray();

            Console.WriteLine("Response: " + Encoding.UTF8.GetString(bytes));

            return new ByteUtil(bytes);
        }
    }
}
