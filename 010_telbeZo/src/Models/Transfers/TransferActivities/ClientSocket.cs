/*
 * Talks to a status server over one IPv4 TCP socket, records every failure as a message in
 * LastError instead of throwing it, and returns false or leaves Connected false. Each request is a
 * two-byte command code. The status reply is a four-byte length followed by that many bytes, which
 * BinaryFormatter turns into a list of TransferMembers. TransferStatusBinder limits which types
 * that step may create. Callers run Connect, then GetTransferStatus as often as needed, and end
 * with Disconnect; Disconnect(true) swaps in a fresh socket so that Connect can be called again.
 */
using quaviVia.Wifi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace telbeZo.Models.Transfers.TransferActivities
{
    internal class ClientSocket
    {
        /// <summary>
        /// Server's IP address
        /// </summary>
        private string ipAddress = "127.0.0.1";
        /// <summary>
        /// Server's port
        /// </summary>
        private int port = 6660;
        /// <summary>
        /// Socket's timeout
        /// </summary>
        private int timeout = 10000;
        /// <summary>
        /// Verify if the client is connected to the server.
        /// </summary>
        public bool Connected { get { return this.socket.Connected; } }
        /// <summary>
        /// Tranfer's buffer size
        /// </summary>
        private int transferBufferSize = 10000;
        /// <summary>
        /// Last transfer error
        /// </summary>
        private string lastError = "";
        /// <summary>
        /// Last transfer error
        /// </summary>
        public string LastError { get { return this.lastError; } }
        /// <summary>
        /// Client's socket object
        /// </summary>
        private Socket socket;

        /// <summary>
        /// Initializes a new instance of the ClientSocket class.
        /// </summary>
        public ClientSocket(string ipAddress, int port)
        {
            // The socket made here is IPv4 TCP, so ipAddress must be a literal IPv4 address, which
            // Connect parses.
            this.ipAddress = ipAddress;
            this.port = port;
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        /// <summary>
        /// Attempts to connect to the specified server.
        /// </summary>
        public void Connect()
        {
            this.lastError = "";
            // Both timeouts apply to every Send and Receive on this socket. A receive that waits
            // more than 10000 ms throws, and GetTransferStatus reports that as false.
            this.socket.ReceiveTimeout = this.timeout;
            this.socket.SendTimeout = this.timeout;

            //Try to connect to specified host
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(this.ipAddress), this.port);
            // Only the connect call is inside the try. The endpoint is built before it, so an
            // ipAddress that IPAddress.Parse rejects throws to the caller instead of landing in
            // LastError.
            try
            {
                this.socket.Connect(endpoint);
            }
            catch (Exception ex)
            {
                // Connect returns nothing, so callers check Connected afterwards to see whether it
                // worked.
                this.lastError = ex.Message;
            }
        }

        /// <summary>
        /// Disconnects the connection to the server.
        /// </summary>
        /// <param name="reuse">Indicates if the socket class will be reused or not after disconnect.</param>
        public void Disconnect(bool reuse)
        {
            if (this.socket.Connected)
            {
                // The server is told about the disconnect only while the socket is still
                // connected. A failed send only sets lastError, and the socket is closed anyway.
                this.SendCommand(ClientCommands.Disconnect);
            }
            try
            {
                this.socket.Close();
            }
            catch
            {
            }
            if (reuse)
            {
                // A closed Socket cannot connect again, so reuse needs a new one. With reuse false
                // the instance keeps only the closed socket.
                this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }
        }

        /// <summary>
        /// Asks the server for the current transfer status.
        /// </summary>
        public bool GetTransferStatus(out List<TransferMembers> WiFiConnections)
        {
            // Assigned first, so the out list is empty on every path that returns false.
            WiFiConnections = new List<TransferMembers>();

            int count;
            this.lastError = "";
            if (!this.SendCommand(ClientCommands.GetTransferStatus))
            {
                return false;
            }

            byte[] data = new byte[4];
            count = 0;
            try
            {
                // Receive is repeated until all 4 bytes of the length have arrived.
                int lengthReceived = 0;
                while (lengthReceived < data.Length)
                {
                    int received = this.socket.Receive(data, lengthReceived, data.Length - lengthReceived, SocketFlags.None);
                    if (received == 0)
                    {
                        // Zero bytes means the peer closed the connection. Turning that into a
                        // SocketException sends it to the same catch as timeouts.
                        throw new SocketException((int)SocketError.ConnectionReset);
                    }
                    lengthReceived += received;
                }
                // The length is read in the machine's byte order. On a little-endian host the
                // bytes 10 00 00 00 give 16. A count of zero or less skips the read loop, and the
                // empty stream then makes Deserialize fail, so the call returns false.
                count = BitConverter.ToInt32(data, 0);
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                return false;
            }

            //Receive transfer status
            MemoryStream memory = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memory);
            byte[] buffer = new byte[this.transferBufferSize];
            int n;
            try
            {
                while (count > 0)
                {
                    n = Math.Min(this.transferBufferSize, count);
                    // At most the buffer size or the bytes still owed are asked for, so bytes
                    // after this message are never taken. With count 25000 and full reads, this
                    // reads 10000, 10000, then 5000.
                    n = this.socket.Receive(buffer, n, SocketFlags.None);
                    if (n == 0)
                    {
                        throw new SocketException((int)SocketError.ConnectionReset);
                    }
                    writer.Write(buffer, 0, n);
                    count -= n;
                }
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                writer.Close();
                memory.Close();
                return false;
            }

            //Convert from binary
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new TransferStatusBinder();
            bool res;

            try
            {
                // Writing left the position at the end, so the stream is rewound before reading.
                memory.Position = 0;
                // The binder is asked about each type named in the stream. If a type is refused,
                // or the top object is not a List of TransferMembers, an exception is thrown,
                // caught below, and the call returns false.
                WiFiConnections = (List<TransferMembers>)bf.Deserialize(memory);
                res = true;
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                res = false;
            }

            // Closing the writer also closes the memory stream it wraps, so the second Close has
            // nothing left to do.
            writer.Close();
            memory.Close();

            return res;
        }

        /// <summary>
        /// Sends a command to the server.
        /// </summary>
        /// <param name="clientCommand">Selected command.</param>
        private bool SendCommand(ClientCommands clientCommand)
        {
            this.lastError = "";
            ushort command = (ushort)clientCommand;
            // The command goes out as two bytes in machine order. On a little-endian host,
            // GetTransferStatus is sent as 01 00.
            byte[] data = BitConverter.GetBytes(command);
            try
            {
                this.socket.Send(data, data.Length, SocketFlags.None);
                return true;
            }
            catch (Exception ex)
            {
                this.lastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// List of commands to the server.
        /// </summary>
        private enum ClientCommands
        {
            /// <summary>
            /// These values are the codes sent to the server.
            /// </summary>
            GetTransferStatus = 1,
            Disconnect = 2
        }

        /// <summary>
        /// Restricts the deserialized transfer status to the expected types.
        /// </summary>
        private sealed class TransferStatusBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // An unknown type gives null here, and that is rejected the same way as a type
                // that is not allowed.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Unexpected type: " + typeName);
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    // An array is allowed only if its element type is allowed, checked
                    // recursively.
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    // Only List and Nullable are accepted as generic definitions, and every type
                    // argument must pass as well. For example, List of TransferMembers passes but
                    // Dictionary of string and int does not.
                    if (definition != typeof(List<>) && definition != typeof(Nullable<>))
                    {
                        return false;
                    }
                    return type.GetGenericArguments().All(IsAllowed);
                }
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                    type == typeof(DateTime) || type == typeof(TimeSpan) ||
                    type == typeof(TransferMembers);
            }
        }
    }
}
