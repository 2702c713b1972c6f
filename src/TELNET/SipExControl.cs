/*
 * Logs into a device over telnet on port 23, negotiates a few telnet options, enters a password,
 * sends a version command and parses three version strings from the reply. The public
 * GetFirmVer(string, string, CancellationTokenSource) runs a fixed chain of private Send* steps
 * through InvokeTelnetAsync; each step writes one message and then blocks reading until an
 * expected marker arrives. The steps share the sock field and internalCancellation: a socket error
 * in one step cancels the source, and the next step's cancellation check throws, which
 * InvokeTelnetAsync turns into a null result. A second GetFirmVer overload performs the same
 * exchange synchronously with short sleeps and fills a caller-supplied TerminalVer instead.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Threading;
using iPentecSocket;

namespace TELNET {
    /// <summary>
    /// Holds the three version fields taken from the reply; GetFirmVer counts a result as complete
    /// only when all three are non-empty.
    /// </summary>
    class TerminalVer {
        public string boot { get; set; }
        public string apl { get; set; }
        public string rom { get; set; }
    }
    class TelnetClient
    {
        /// <summary>
        /// Connection shared by every Send* step and by the synchronous overload; only the async
        /// path resets it to null after closing it.
        /// </summary>
        iPentecSyncClientSocket sock;

        /// <summary>
        /// The arrays sized by this value are passed to Read as out arguments, so Read replaces
        /// them and this size does not bound what a read returns.
        /// </summary>
        int MAX_BUFFER_SIZE = 1024; // Max buffer size in send or read

        /// <summary>
        /// Telnet command byte values; CmdToString uses them to label bytes in logged negotiation
        /// replies.
        /// </summary>
        const Byte cmdSE = 240;
        const Byte cmdNOP = 241;
        const Byte cmdDM = 242;
        const Byte cmdBRK = 243;
        const Byte cmdIP = 244;
        const Byte cmdAO = 245;
        const Byte cmdAYT = 246;
        const Byte cmdEC = 247;
        const Byte cmdEL = 248;
        const Byte cmdGA = 249;
        const Byte cmdSB = 250;
        const Byte cmdWILL = 251;
        const Byte cmdWONT = 252;
        const Byte cmdDO = 253;
        const Byte cmdDONT = 254;
        const Byte cmdIAC = 255;

        /// <summary>
        /// Telnet option codes, also used only by CmdToString; their values do not overlap the
        /// command bytes above, so one switch can name both.
        /// </summary>
        const Byte op_suppress_go_ahead = 3;
        const Byte op_status = 5;
        const Byte op_echo = 1;
        const Byte op_timing_mark = 6;
        const Byte op_terminal_type = 24;
        const Byte op_window_size = 31;
        const Byte op_terminal_speed = 32;
        const Byte op_remote_flow_control = 33;
        const Byte op_linemode = 34;
        const Byte op_environment_variables = 36;

        const int TimeoutMs = 3000; //3秒で処理を打ち切るために使用(必要に応じて延長)

        /// <summary>
        /// rootCancellation is the caller's source, if any; internalCancellation is the one every
        /// step checks and cancels, and it is the caller's own object when one was given, so a step
        /// failure also cancels the caller's source.
        /// </summary>
        CancellationTokenSource rootCancellation = null;
        CancellationTokenSource internalCancellation = null;

        /// <summary>
        /// Written by SendShowVer on a successful parse and returned by InvokeTelnetAsync; it is
        /// not cleared at the start of a run.
        /// </summary>
        public TerminalVer TerminalVer { get; set; }

        /// <summary>
        /// Returns 0 only when a TerminalVer came back with all three fields non-empty, printing
        /// them; returns -1 when the connection failed, a step was cancelled, or a field is empty.
        /// The token is stored before the chain runs because CreateSocket reads rootCancellation.
        /// </summary>
        public int GetFirmVer(string ipAddr, string password, CancellationTokenSource token = null)
        {
            int ret = -1;
            rootCancellation = token;
            TerminalVer verTmp = InvokeTelnetAsync(ipAddr, password);

            if (verTmp != null)
            {
                if(!string.IsNullOrEmpty(verTmp.boot) && !string.IsNullOrEmpty(verTmp.apl) && !string.IsNullOrEmpty(verTmp.rom))
                {
                    Console.WriteLine("# ip" + ipAddr);
                    Console.WriteLine("# boot" + verTmp.boot);
                    Console.WriteLine("# apl" + verTmp.apl);
                    Console.WriteLine("# rom" + verTmp.rom);
                    ret = 0;
                }
            }
            return ret;
        }


        /// <summary>
        /// Runs the steps in a fixed order: option negotiation, window size, terminal type, a CR
        /// that brings up the password prompt, the password, the version command and quit. Each
        /// .Wait() blocks, so a step starts only after the previous one's read loop has returned. A
        /// cancelled step surfaces as an AggregateException wrapping OperationCanceledException and
        /// yields null; other exceptions, such as a parse failure in SendShowVer, are not caught
        /// here and reach the caller.
        /// </summary>
        private TerminalVer InvokeTelnetAsync(string ipAddr, string password)
        {
            try
            {
                using (this.sock = this.CreateSocket(ipAddr, CancellationToken.None))
                {
                    // CreateSocket returns null when Open throws SocketException; a using
                    // statement accepts a null resource without disposing it, so returning here is
                    // enough.
                    if (this.sock == null)
                    {
                        return null;
                    }
                    //Echoon→window size→terminal tye→CR(→ rv) → pass word(→rv)
                    SendDoEcho().Wait();
                    SendWindowSize().Wait();
                    SendTerminalType().Wait();
                    SendCR().Wait();
                    SendPassword(password).Wait();
                    SendShowVer().Wait(); 
                    SendQuit().Wait();
                }
                // Reached only when no step threw; the field is cleared so a later call does not
                // reuse the closed socket.
                if (this.sock != null)
                {
                    this.sock.Close(this.sock.ClientSocket);
                    this.sock.Dispose();
                    this.sock = null;
                }
                return this.TerminalVer;
            }
            catch(AggregateException e) when (e.InnerException is OperationCanceledException)
            {
                return null;
            }
        }


        /// <summary>
        /// check and wait network connect 
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="token"></param>
        private iPentecSyncClientSocket CreateSocket(string ip, CancellationToken token)
        {
            try
            {
                var result = new iPentecSyncClientSocket()
                {
                    Port = 23,
                    Host = ip,
                    Timeout = TimeoutMs
                };
                result.Open();

                // internalCancellation is set only after Open succeeds, so the Send* steps must
                // not run when this method returns null. Reusing rootCancellation lets the caller
                // cancel the chain between steps.
                this.internalCancellation = rootCancellation ?? new CancellationTokenSource();
                // Links the passed token to internalCancellation; InvokeTelnetAsync passes
                // CancellationToken.None, which never cancels, so on that path this registration
                // never fires.
                token.Register(() => this.internalCancellation.Cancel());

                return result;
            }
            catch (SocketException)
            {
                return null;
            }
        }
        /// <summary>
        /// First step: sends the option offers and requests listed below in one write, then logs
        /// one read of the answer as command names through DataToString. A SocketException in the
        /// write cancels internalCancellation and skips the read; every later step then throws at
        /// its cancellation check. The same write, read and cancel pattern repeats in each Send*
        /// method.
        /// </summary>
        private async Task SendDoEcho()
        {
            // Throws OperationCanceledException when an earlier step failed or the caller
            // cancelled; observed through .Wait(), this becomes the AggregateException that
            // InvokeTelnetAsync filters on.
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            // IAC WILL Terminal_type, IAC DO SUPPRESS_GO_AHEAD, IAC WILL SUPPRESS_GO_AHEAD,IAC DO ECHO, IAC WILL window size
            var msg = new byte[15] { 0xff, 0xfb, 0x18, 0xff, 0xfd, 0x03, 0xff, 0xfb, 0x03, 0xff, 0xfd, 0x01, 0xff, 0xfb, 0x1f };

            try
            {
                // Awaiting the Task.Run task rethrows the lambda's SocketException unwrapped,
                // which is why a plain SocketException catch works here.
                await Task.Run(() =>
                {
                    this.sock.Write(msg);
                    Console.WriteLine("Send Do Echo");
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                    {
                        var buffer = new Byte[MAX_BUFFER_SIZE];
                        // result is treated as the received byte count; DataToString clamps it to
                        // the array length.
                        var result = this.sock.Read(out buffer);
                        var str = DataToString(buffer, result);

                        Console.WriteLine("Recv Do Echo: " + str);
                    });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }

        /// <summary>
        /// Second step: declines echo and sends the window size subnegotiation, then logs one read
        /// the same way as SendDoEcho.
        /// </summary>
        private async Task SendWindowSize()
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            // IAC WONT ECHO, IAC SB WINDOW_SIZE 80 50 IAC SE
            var msg = new byte[12] { 0xff, 0xfc, 0x1, 0xff, 0xfa, 0x1f, 0x00, 0x50, 0x00, 0x32, 0xff, 0xf0 };
            try
            {
                await Task.Run(() =>
                {
                    this.sock.Write(msg);
                    Console.WriteLine("Send window size");
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                {
                    var buffer = new Byte[MAX_BUFFER_SIZE];
                    var result = this.sock.Read(out buffer);
                    var str = DataToString(buffer, result);

                    Console.WriteLine("Recv window size: " + str);
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }
        /// <summary>
        /// Third step: sends the terminal type subnegotiation and logs one read as command names.
        /// </summary>
        private async Task SendTerminalType()
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            // IAC SB Terminal_type 00 'SIPManager' IAC SE
            var msg = new byte[16] { 0xff, 0xfa, 0x18, 0x00, 0x53, 0x49, 0x50, 0x4d, 0x61, 0x6e, 0x61, 0x67, 0x65, 0x72, 0xff, 0xf0 };
            try
            {
                await Task.Run(() =>
                    {
                        this.sock.Write(msg);
                        Console.WriteLine("Send terminal type");
                    });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                    {
                        var buffer = new Byte[MAX_BUFFER_SIZE];
                        var result = this.sock.Read(out buffer);
                        var str = DataToString(buffer, result);

                        Console.WriteLine("Recv terminal type: " + str);
                    });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }
        /// <summary>
        /// Fourth step: sends a bare CR, then reads until the text contains "password".
        /// </summary>
        private async Task SendCR()
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            var msg = new Byte[1] { 0xd };
            try
            {
                await Task.Run(() =>
                    {
                        this.sock.Write(msg);
                        Console.WriteLine("Send CR");
                    });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                    {
                        var buffer = new Byte[MAX_BUFFER_SIZE];
                        this.sock.Read(out buffer);
                        // The whole array is decoded rather than just the received count, and the
                        // loop below replaces str on each read, so the word must appear within a
                        // single read; the loop ends only when a read contains it.
                        var str = Encoding.ASCII.GetString(buffer);

                        Console.WriteLine("Recv CR: " + str);

                        // 使われるかはわからないけど。。。
                        // 変な読み込み順になった際にpasswordプロンプトが出ていないのに、パスワードを入力したら
                        //     \r\n\r\n\r\npassword will send\r\n\r\n          のような出力を返してしまうのでうまくパスワードプロンプトを見つけられるまで繰り返す
                        while (str.IndexOf("password") < 0)
                        {
                            this.sock.Read(out buffer);
                            str = Encoding.ASCII.GetString(buffer);
                        }
                        Console.WriteLine("Recv CR: " + str);
                        Console.WriteLine("Wait for password input");
                    });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }
        /// <summary>
        /// Fifth step: sends the password with a trailing CR and reads until a '&gt;' appears,
        /// which is taken as the command prompt.
        /// </summary>
        private async Task SendPassword(string password)
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            try
            {
                await Task.Run(() =>
                {
                    string strmsg = password + "\r";
                    var msg = Encoding.ASCII.GetBytes(strmsg);
                    this.sock.Write(msg);
                    Console.WriteLine("Send password");
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                {
                    var buffer = new Byte[MAX_BUFFER_SIZE];
                    var result = this.sock.Read(out buffer);
                    var str = Encoding.ASCII.GetString(buffer);

                    Console.WriteLine("Recv password: " + str);

                    // 使われるかはわからないけど。。。
                    // 変な読み込み順になった際にprompt「'-SIPM->'」がない状態で、show verを送信したら
                    //    \r\n\r\n show ver\r\n のような出力を返してしまうので、うまくpromptを見つけられるまで繰り返す
                    while (str.IndexOf(">") < 0)
                    {
                        this.sock.Read(out buffer);
                        // Later reads decode as Shift_JIS while the first used ASCII; '>' has the
                        // same byte in both, so the check works either way.
                        str = Encoding.GetEncoding("SHIFT_JIS").GetString(buffer);
                    }
                    Console.WriteLine("Recv password: " + str);
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }

        /// <summary>
        /// Sixth step: sends the version command, accumulates reads until '&gt;' appears, then
        /// parses the reply into TerminalVer.
        /// </summary>
        private async Task SendShowVer()
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            try
            {
                await Task.Run(() =>
                {
                    var strmsg = "show ver\r\n";

                    this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
                    Console.WriteLine("Send show ver");
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                {
                    var buffer = new Byte[MAX_BUFFER_SIZE];
                    this.sock.Read(out buffer);
                    var retStr = Encoding.GetEncoding("SHIFT_JIS").GetString(buffer);

                    Console.WriteLine("Recv show ver: " + retStr);

                    // 使われるかはわからないけど。。。
                    // 変な読み込み順になった際にshow verを送信した直後の\r\n\r\n show ver\r\n が返ってこないようにするためのもの
                    // 分割して届いた応答はpromptまでつなげる
                    while (retStr.IndexOf(">") < 0)
                    {
                        this.sock.Read(out buffer);
                        // Appends rather than replaces, so a reply split across reads is kept
                        // whole up to the prompt.
                        retStr += Encoding.GetEncoding("SHIFT_JIS").GetString(buffer);
                    }
                    Console.WriteLine("Recv show ver: " + retStr);


                    // 返却値の解析
                    retStr = retStr.Replace("\r", ""); //CRを消しておく
                    // After CR removal each element is one line; index 0 is skipped and indices 1
                    // to 3 are read as the boot, apl and rom lines. A reply with fewer than four
                    // lines, or fewer fields than indexed, throws IndexOutOfRangeException, which
                    // the SocketException catch does not handle.
                    string[] verArray = retStr.Split('\n');
                    this.TerminalVer = new TerminalVer() { boot = string.Empty, apl = string.Empty, rom = string.Empty };
                    // Splitting on a single space keeps empty entries for runs of spaces, so the
                    // field index depends on exact spacing: for "A: x 1.0" index 2 is "1.0", but
                    // for "A:  x 1.0" index 2 becomes "x".
                    string[] bootStr = verArray[1].Split(' ');
                    this.TerminalVer.boot = bootStr[2];
                    string[] aplStr = verArray[2].Split(' ');
                    // apl and rom take index 3, one field later than the boot line; an empty
                    // string landing here makes GetFirmVer return -1.
                    this.TerminalVer.apl = aplStr[3];
                    string[] romStr = verArray[3].Split(' ');
                    this.TerminalVer.rom = romStr[3];
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }

        /// <summary>
        /// Last step: sends the quit command and reads until a CRLF appears; each read replaces
        /// retStr, so the CRLF must arrive within one read.
        /// </summary>
        private async Task SendQuit()
        {
            this.internalCancellation.Token.ThrowIfCancellationRequested();

            try
            {
                await Task.Run(() =>
                {
                    var strmsg = "quit\r\n";

                    this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
                    Console.WriteLine("Send quit");
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
                return;
            }

            try
            {
                await Task.Run(() =>
                {
                    var buffer = new Byte[MAX_BUFFER_SIZE];
                    this.sock.Read(out buffer);
                    var retStr = Encoding.GetEncoding("SHIFT_JIS").GetString(buffer);

                    while (retStr.IndexOf("\r\n") < 0)
                    {
                        this.sock.Read(out buffer);
                        retStr = Encoding.GetEncoding("SHIFT_JIS").GetString(buffer);
                    }
                    Console.WriteLine("Recv quit: " + retStr);
                });
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.ToString());
                this.internalCancellation.Cancel();
            }
        }



        /// <summary>
        /// get terminal firm version
        /// </summary>
        /// <param name="ver">terminal version</param>
        /// <param name="ipAddr">ip</param>
        /// <param name="password">password</param>
        /// <returns></returns>
        public int GetFirmVer(TerminalVer ver, string ipAddr, string password)
        {
            this.sock = new iPentecSyncClientSocket();
            // The Connect handler only logs.
            this.sock.Connect += sock_Connect;
            this.sock.Port = 23;
            this.sock.Host = ipAddr;
            this.sock.Timeout = TimeoutMs;
            this.sock.Open();

            byte[] send = new byte[15] { 0xff, 0xfb, 0x18, 0xff, 0xfd, 0x03, 0xff, 0xfb, 0x03, 0xff, 0xfd, 0x01, 0xff, 0xfb, 0x1f };
            this.sock.Write(send);
            Console.WriteLine("Send Do Echo");

            byte[] buffer = new Byte[MAX_BUFFER_SIZE];
            int result = this.sock.Read(out buffer);
            string str = DataToString(buffer, result);
            Console.WriteLine(str);

            //ウィンドウサイズ
            send = new byte[12] { 0xff, 0xfc, 0x1, 0xff, 0xfa, 0x1f, 0x00, 0x50, 0x00, 0x32, 0xff, 0xf0 };
            this.sock.Write(send);
            Console.WriteLine("Send window size");

            result = this.sock.Read(out buffer);
            str = DataToString(buffer, result);
            Console.WriteLine(str);


            //ターミナルタイプ
            send = new byte[16] { 0xff, 0xfa, 0x18, 0x00, 0x53, 0x49, 0x50, 0x4d, 0x61, 0x6e, 0x61, 0x67, 0x65, 0x72, 0xff, 0xf0 };
            this.sock.Write(send);
            // No read follows the terminal type write; its reply stays in the stream for the
            // password loop below to consume.
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("Send terminal type");

            send = new Byte[1] { 0xd };
            this.sock.Write(send);
            Console.WriteLine("Send CR");

            // str starts as the decoded CR byte, which cannot contain "password", so the loop
            // below always reads at least once; send is reused as the out buffer for every read
            // from here on.
            str = Encoding.ASCII.GetString(send);
            Console.WriteLine(str);

            while (str.IndexOf("password") < 0)
            {
                this.sock.Read(out send);
                str = Encoding.ASCII.GetString(send);
            }
            Console.WriteLine("Wait for password input");

            //パスワード入力
            System.Threading.Thread.Sleep(10);
            var strmsg = password + "\r";
            var pw_msg = Encoding.ASCII.GetBytes(strmsg);
            this.sock.Write(pw_msg);
            Console.WriteLine("Send password");
            System.Threading.Thread.Sleep(50);

            // The condition reuses str from the prompt read; if that read already contained '>',
            // no read happens here.
            while (str.IndexOf(">") < 0)
            {
                this.sock.Read(out send);
                str = Encoding.GetEncoding("SHIFT_JIS").GetString(send);
            }

            //ターミナルのバージョン情報を取得
            strmsg = "show ver\r\n";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            Console.WriteLine("Send show ver");
            System.Threading.Thread.Sleep(100);

            this.sock.Read(out send);
            str = Encoding.GetEncoding("SHIFT_JIS").GetString(send);
            while (str.IndexOf(">") < 0)
            {
                this.sock.Read(out send);
                str += Encoding.GetEncoding("SHIFT_JIS").GetString(send);
            }

            string[] restr = str.Replace("\r", "").Split('\n');
            string[] bootstr = restr[1].Split(' ');
            ver.boot = bootstr[2];//BOOT:    1.19 (Jul 28 2014 - 16:29:03) 
            string[] aplstr = restr[2].Split(' ');
            ver.apl = aplstr[3];//APL  :    2.10 (May 15 2015 - 16:18:58)
            string[] romstr = restr[3].Split(' ');
            ver.rom = romstr[3];//ROM  :    2.10 (May 15 2015 - 16:18:58)
            // The quit command is typed one character at a time with 20 ms pauses and ended with
            // CR.
            strmsg = "q";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            System.Threading.Thread.Sleep(20);
            strmsg = "u";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            System.Threading.Thread.Sleep(20);
            strmsg = "i";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            System.Threading.Thread.Sleep(20);
            strmsg = "t";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            System.Threading.Thread.Sleep(20);
            strmsg = "\r";
            this.sock.Write(Encoding.ASCII.GetBytes(strmsg));
            // str still holds the show ver reply unchanged, since Replace returned a new string,
            // so if that reply contained CRLF this loop is skipped; the Read after the sleep then
            // takes one more chunk before closing.
            while (str.IndexOf("\r\n") < 0)
            {
                this.sock.Read(out send);
                str = Encoding.GetEncoding("SHIFT_JIS").GetString(send);
            }
            System.Threading.Thread.Sleep(100);

            this.sock.Read(out send);

            this.sock.Close(this.sock.ClientSocket);
            this.sock.Dispose();
            return 0;
        }

        /// <summary>
        /// Renders the first dataBytes bytes, capped at the array length, as space-separated
        /// labels; for {255, 246} it returns "IAC AYT ". A zero or negative count gives an empty
        /// string.
        /// </summary>
        private static string DataToString(Byte[] data, int dataBytes)
        {
            string str = "";

            for (int i = 0; i < Math.Min(data.Length, dataBytes); i++)
                str += CmdToString(data[i]) + " ";

            return str;
        }


        /// <summary>
        /// Maps one byte to its command or option name; any other value, including printable text,
        /// becomes "unknown", so only the negotiation bytes of a reply read clearly in the log.
        /// </summary>
        private static string CmdToString(Byte data)
        {
            string str = string.Empty;

            switch (data)
            {
                case cmdSE: str = "SE"; break;
                case cmdNOP: str = "NOP"; break;
                case cmdDM: str = "DM"; break;
                case cmdBRK: str = "BRK"; break;
                case cmdIP: str = "IP"; break;
                case cmdAO: str = "AO"; break;
                case cmdAYT: str = "AYT"; break;
                case cmdEC: str = "EC"; break;
                case cmdEL: str = "EL"; break;
                case cmdGA: str = "GA"; break;
                case cmdSB: str = "SB"; break;
                case cmdWILL: str = "WILL"; break;
                case cmdWONT: str = "WONT"; break;
                case cmdDO: str = "DO"; break;
                case cmdDONT: str = "DONT"; break;
                case cmdIAC: str = "IAC"; break;
                case op_suppress_go_ahead: str = "suppress_go_ahead"; break;
                case op_status: str = "status"; break;
                case op_echo: str = "echo"; break;
                case op_timing_mark: str = "timing_mark"; break;
                case op_terminal_type: str = "terminal_type"; break;
                case op_window_size: str = "window_size"; break;
                case op_terminal_speed: str = "terminal_speed"; break;
                case op_remote_flow_control: str = "remote_flow_control"; break;
                case op_linemode: str = "linemode"; break;
                case op_environment_variables: str = "environment_variables"; break;
                default: str = "unknown"; break;
            }

            return str;
        }

        /// <summary>
        /// Handler attached only by the synchronous overload; it just logs the connection.
        /// </summary>
        private static void sock_Connect(Socket client)
        {
            Console.WriteLine("Connect");
        }
    }
}
