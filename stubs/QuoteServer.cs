// Stand-in for the quote server that Live Price logs in to, which can't be had here: a small working
// replacement for its HTTP pages (Login.aspx, Logout.aspx, ExcelEnable.aspx, GetSymbols.aspx) and its
// TCP quote feed, listening on 127.0.0.1 only. The program reaches the HTTP side through
// http_proxy=http://127.0.0.1:<httpPort>, so pages are answered by name whatever the host.
//   mono QuoteServer.exe <httpPort> <feedPort> <usersFile> <quotesFile>
// usersFile: one "user,password,excel" a line. quotesFile: the column names (Symbol first), then one
// symbol and its starting prices a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QuoteServer
{
    static class QuoteServer
    {
        static string[] users;
        static string[] columns;
        static Dictionary<string, decimal[]> quotes = new Dictionary<string, decimal[]>();
        static List<string> symbols = new List<string>();

        static void Main(string[] args)
        {
            users = File.ReadAllLines(args[2]);
            string[] lines = File.ReadAllLines(args[3]);
            columns = lines[0].Split(',');
            for (int n = 1; n < lines.Length; n++)
            {
                string[] f = lines[n].Split(',');
                if (f.Length < columns.Length) continue;
                decimal[] values = new decimal[f.Length - 1];
                for (int c = 1; c < f.Length; c++) values[c - 1] = decimal.Parse(f[c], CultureInfo.InvariantCulture);
                symbols.Add(f[0]);
                quotes[f[0]] = values;
            }
            TcpListener http = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            TcpListener feed = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
            http.Start();
            feed.Start();
            Console.WriteLine("Stand-in quote server: HTTP on 127.0.0.1:" + args[0] + ", feed on 127.0.0.1:" + args[1]);
            new Thread(() => Accept(http, AnswerPage)) { IsBackground = true }.Start();
            Accept(feed, SendFeed);
        }

        static void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => { try { serve(client); } catch (Exception) { } client.Close(); }) { IsBackground = true }.Start();
            }
        }

        // One request a connection; the request line may carry the whole URL, as it does through a proxy.
        static void AnswerPage(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = reader.ReadLine().Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            Uri url = new Uri(new Uri("http://localhost/"), request[1]);
            Dictionary<string, string> query = new Dictionary<string, string>();
            foreach (string pair in url.Query.TrimStart('?').Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                if (kv.Length == 2) query[kv[0]] = Uri.UnescapeDataString(kv[1]);
            }
            string user, password;
            query.TryGetValue("username", out user);
            query.TryGetValue("password", out password);
            string[] account = null;
            foreach (string line in users)
            {
                string[] f = line.Split(',');
                if (f.Length == 3 && f[0] == user && f[1] == password) account = f;
            }
            string status = "200 OK", body;
            switch (Path.GetFileName(url.AbsolutePath))
            {
                case "Login.aspx": body = account != null ? "True" : "False"; break;
                case "Logout.aspx": body = account != null ? "True" : "False"; if (account != null) Console.WriteLine("Logout: " + user); break;
                case "ExcelEnable.aspx": body = account != null ? account[2] : "False"; break;
                case "GetSymbols.aspx": body = string.Join(",", symbols.ToArray()); break;
                default: status = "404 Not Found"; body = "Not Found"; break;
            }
            body += "\r\n";
            byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length
                + "\r\nConnection: close\r\n\r\n" + body);
            stream.Write(answer, 0, answer.Length);
        }

        // Reads the <Symbol>A,B,...<Symbolend> line, sends the columns and every asked quote with flag 2,
        // then about once a second the quotes whose prices moved: each value followed by 0 (up), 1 (down)
        // or 2 (unchanged). Each connection moves its own copy of the prices.
        static void SendFeed(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            string asked = new StreamReader(stream, Encoding.ASCII).ReadLine().Replace("<Symbol>", "").Replace("<Symbolend>", "");
            Dictionary<string, decimal[]> prices = new Dictionary<string, decimal[]>();
            foreach (string symbol in asked.Split(','))
                if (quotes.ContainsKey(symbol)) prices[symbol] = (decimal[])quotes[symbol].Clone();
            StringBuilder packet = new StringBuilder("<Col>" + columns[0]);
            for (int c = 1; c < columns.Length; c++) packet.Append("," + columns[c] + ",0");
            packet.Append("<Colend>");
            foreach (KeyValuePair<string, decimal[]> quote in prices)
                packet.Append(Quote(quote.Key, quote.Value, new int[quote.Value.Length]));
            Random random = new Random();
            while (true)
            {
                Send(stream, packet.ToString());
                Thread.Sleep(1000);
                packet.Clear();
                foreach (KeyValuePair<string, decimal[]> quote in prices)
                {
                    if (random.Next(2) == 0) continue;
                    int[] moves = new int[quote.Value.Length];
                    for (int c = 0; c < moves.Length; c++)
                    {
                        decimal previous = quote.Value[c];
                        quote.Value[c] = Math.Max(0.01m, previous + Math.Round(previous * random.Next(-5, 6) / 10000, 2));
                        moves[c] = quote.Value[c].CompareTo(previous);
                    }
                    packet.Append(Quote(quote.Key, quote.Value, moves));
                }
            }
        }

        static string Quote(string symbol, decimal[] values, int[] moves)
        {
            StringBuilder quote = new StringBuilder("<Quote>" + symbol);
            for (int c = 0; c < values.Length; c++)
                quote.Append("," + values[c].ToString("0.00", CultureInfo.InvariantCulture) + "," + (moves[c] > 0 ? 0 : moves[c] < 0 ? 1 : 2));
            return quote.Append("<Quoteend>").ToString();
        }

        static void Send(NetworkStream stream, string packet)
        {
            byte[] data = Encoding.ASCII.GetBytes("#<Time>" + DateTime.Now.ToString("H:mm:ss") + "<Timeend>" + packet + "*");
            stream.Write(data, 0, data.Length);
        }
    }
}
