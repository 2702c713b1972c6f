// Plain stand-in for a SIP desk phone (a device), for tests on 127.0.0.1 only: telnet on port 23
// answers the show-ver dialogue that TELNET/SipExControl.cs reads, and FTP on port 21
// (FubarDev.FtpServer) serves a folder to user system_mgr with the phone's password.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FubarDev.FtpServer;
using FubarDev.FtpServer.AccountManagement;
using FubarDev.FtpServer.FileSystem.DotNet;
using Microsoft.Extensions.DependencyInjection;

namespace PhoneStandIn
{
    public sealed class StandInPhone : IAsyncDisposable, IMembershipProvider
    {
        public string Password { get; set; }
        public string Boot { get; }
        public string Apl { get; }
        public string Rom { get; }
        public string Folder { get; }

        private TcpListener telnet;
        private ServiceProvider services;
        private IFtpServerHost ftp;

        private StandInPhone(string password, string boot, string apl, string rom, string folder)
        {
            Password = password;
            Boot = boot;
            Apl = apl;
            Rom = rom;
            Folder = folder;
        }

        public static async Task<StandInPhone> StartAsync(string password, string boot, string apl, string rom, string folder)
        {
            var phone = new StandInPhone(password, boot, apl, rom, folder);
            phone.telnet = new TcpListener(IPAddress.Loopback, 23);
            phone.telnet.Start();
            _ = phone.AcceptTelnetAsync();

            var collection = new ServiceCollection();
            collection.Configure<DotNetFileSystemOptions>(o => o.RootPath = folder);
            collection.Configure<FtpServerOptions>(o => { o.ServerAddress = "127.0.0.1"; o.Port = 21; });
            collection.AddSingleton<IMembershipProvider>(phone);
            collection.AddFtpServer(builder => builder.UseDotNetFileSystem());
            phone.services = collection.BuildServiceProvider();
            phone.ftp = phone.services.GetRequiredService<IFtpServerHost>();
            await phone.ftp.StartAsync(CancellationToken.None);
            return phone;
        }

        public Task<MemberValidationResult> ValidateUserAsync(string username, string password)
        {
            if (username != "system_mgr" || password != Password)
            {
                return Task.FromResult(new MemberValidationResult(MemberValidationStatus.InvalidLogin));
            }
            var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, username) }, "stand-in");
            return Task.FromResult(new MemberValidationResult(MemberValidationStatus.AuthenticatedUser, new ClaimsPrincipal(identity)));
        }

        private async Task AcceptTelnetAsync()
        {
            try
            {
                while (true)
                {
                    Socket client = await telnet.AcceptSocketAsync();
                    _ = Task.Run(() => Converse(client));
                }
            }
            catch (SocketException)
            {
                // listener stopped
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// One reply for each message the client sends (show ver gets two): option bytes, CR, password, show ver, quit.
        /// </summary>
        private void Converse(Socket client)
        {
            using (client)
            {
                var buffer = new byte[1024];
                bool loggedIn = false;
                try
                {
                    int length;
                    while ((length = client.Receive(buffer)) > 0)
                    {
                        string text = Encoding.ASCII.GetString(buffer, 0, length).TrimEnd('\r', '\n');
                        string reply;
                        if (buffer[0] == 0xff)
                        {
                            reply = "\xff\xfb\x01";
                        }
                        else if (!loggedIn && text == "")
                        {
                            reply = "\r\npassword: ";
                        }
                        else if (!loggedIn)
                        {
                            loggedIn = text == Password;
                            reply = loggedIn ? "\r\n-SIPM->" : "\r\npassword: ";
                        }
                        else if (text == "show ver")
                        {
                            // the echo comes first, the version lines a moment later
                            client.Send(Encoding.ASCII.GetBytes("show ver\r\n"));
                            Thread.Sleep(100);
                            reply = "BOOT : " + Boot + "\r\nAPL  : " + Apl + "\r\nROM  : " + Rom + "\r\n-SIPM->";
                        }
                        else if (text == "quit")
                        {
                            client.Send(Encoding.ASCII.GetBytes("\r\n"));
                            return;
                        }
                        else
                        {
                            reply = "\r\n-SIPM->";
                        }
                        client.Send(Encoding.Latin1.GetBytes(reply));
                    }
                }
                catch (SocketException)
                {
                }
            }
        }

        public async ValueTask DisposeAsync()
        {
            telnet.Stop();
            await ftp.StopAsync(CancellationToken.None);
            await services.DisposeAsync();
        }
    }
}
