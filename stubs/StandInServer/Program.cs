/*
 * Stand-in for a game server and for the master server, speaking the browser's plain-text UDP.
 * It answers QUERY with six lines built from its command line (server name, mode name, players,
 * max players, locked and @Name#ID for each player, IDs from 0), and LIST and OFFICIAL with the
 * contents of the list files it is given. A request it has nothing for gets no answer.
 *
 *   StandInServer -port 7777 -name "My Server" -mode Deathmatch -max 16 -locked 0 -players Tom Ann
 *   StandInServer -port 2301 -list all.txt -official official.txt
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

static class StandInServer
{
    static void Main(string[] args)
    {
        Dictionary<string, string> options = new Dictionary<string, string>();
        string players = "";
        int count = 0;

        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "-players")
            {
                // The player names are the rest of the command line.
                for (i++; i < args.Length; i++, count++)
                    players += "@" + args[i] + "#" + count;
            }
            else
                options[args[i]] = args[++i];
        }

        UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(options["-port"])));
        Console.WriteLine("Listening on 127.0.0.1:" + options["-port"]);

        while (true)
        {
            IPEndPoint from = null;
            string request = Encoding.ASCII.GetString(socket.Receive(ref from));
            string answer = null;

            if (request == "QUERY" && options.ContainsKey("-name"))
                answer = options["-name"] + "\n" + options["-mode"] + "\n" + count + "\n" + options["-max"] + "\n" + options["-locked"] + "\n" + players;
            else if (request == "LIST" && options.ContainsKey("-list"))
                answer = File.ReadAllText(options["-list"]);
            else if (request == "OFFICIAL" && options.ContainsKey("-official"))
                answer = File.ReadAllText(options["-official"]);

            if (answer != null)
            {
                byte[] data = Encoding.ASCII.GetBytes(answer);
                socket.Send(data, data.Length, from);
            }
        }
    }
}
