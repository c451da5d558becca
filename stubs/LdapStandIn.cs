// Stand-in for the directory server (LDAP): on loopback, it answers simple binds only, accepting the
// names and passwords among its accounts; an unbind ends the connection.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Formats.Asn1;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;

    public class LdapStandIn : IDisposable
    {
        enum ResultCode { Success = 0, InvalidCredentials = 49 }

        static readonly Asn1Tag BindRequest = new Asn1Tag(TagClass.Application, 0, true);
        static readonly Asn1Tag BindResponse = new Asn1Tag(TagClass.Application, 1, true);
        static readonly Asn1Tag SimplePassword = new Asn1Tag(TagClass.ContextSpecific, 0);

        readonly TcpListener m_Listener;
        readonly IDictionary<string, string> m_Accounts;

        public LdapStandIn(int port, IDictionary<string, string> accounts)
        {
            m_Accounts = accounts;
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            Task.Run(Accept);
        }

        public void Dispose() => m_Listener.Stop();

        async Task Accept()
        {
            while (true)
            {
                var client = await m_Listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Serve(client));
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                for (byte[] message = Read(stream); message != null; message = Read(stream))
                {
                    var ldapMessage = new AsnReader(message, AsnEncodingRules.BER).ReadSequence();
                    var messageId = ldapMessage.ReadInteger();
                    // Any request other than a bind closes the connection here without a response,
                    // where a real directory server would answer searches and other operations.
                    if (!ldapMessage.PeekTag().HasSameClassAndValue(BindRequest))
                        return;
                    var bind = ldapMessage.ReadSequence(BindRequest);
                    // The protocol version is read and ignored, so any version binds; a real LDAP
                    // server answers an unsupported version with protocolError.
                    bind.ReadInteger();
                    string name = Encoding.UTF8.GetString(bind.ReadOctetString());
                    string password = Encoding.UTF8.GetString(bind.ReadOctetString(SimplePassword));
                    bool known = m_Accounts.TryGetValue(name, out string expected) && expected == password;

                    var writer = new AsnWriter(AsnEncodingRules.BER);
                    using (writer.PushSequence())
                    {
                        writer.WriteInteger(messageId);
                        using (writer.PushSequence(BindResponse))
                        {
                            writer.WriteEnumeratedValue(known ? ResultCode.Success : ResultCode.InvalidCredentials);
                            writer.WriteOctetString(Array.Empty<byte>());
                            writer.WriteOctetString(Array.Empty<byte>());
                        }
                    }
                    stream.Write(writer.Encode());
                }
            }
        }

        /// <summary>One whole BER element from the stream, or null at its end.</summary>
        static byte[] Read(Stream stream)
        {
            int tag = stream.ReadByte();
            if (tag < 0)
                return null;
            var head = new List<byte> { (byte)tag, (byte)stream.ReadByte() };
            int length = head[1];
            if (length > 0x80)
            {
                length = 0;
                for (int i = head[1] & 0x7f; i > 0; i--)
                {
                    head.Add((byte)stream.ReadByte());
                    length = length << 8 | head[head.Count - 1];
                }
            }
            var element = new byte[head.Count + length];
            head.CopyTo(element);
            stream.ReadExactly(element, head.Count, length);
            return element;
        }
    }
}
