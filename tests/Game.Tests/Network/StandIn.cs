/*
 * Starts a GameServer for one test on a loopback port the system reports as free, and drives the
 * frame loop until a condition holds or ten seconds of real time pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Server;
using UnityEngine;

namespace Game.Tests.Network
{
    /// <summary>The game server's stand-in on a free loopback port, for one test.</summary>
    public sealed class StandIn : IDisposable
    {
        private readonly GameServer server;
        public readonly string Url;

        public StandIn(string dataDir = null)
        {
            int port = FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            // With no data directory given, the server reads the data folder next to the test
            // binaries.
            server = new GameServer(port, dataDir ?? Path.Combine(AppContext.BaseDirectory, "data"));
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick an unused port. The probe stops at once so that the
            // server can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Runs frames until done() holds; false after 10 s.</summary>
        public static bool Frames(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > 10)
                {
                    return false;
                }
                // Each pass steps one 0.02 s frame and sleeps 5 ms, so the server's threads can
                // reply between frames. The condition is tested before each step, so a condition
                // that already holds returns true without running any frame.
                FrameLoop.Step(0.02f);
                Thread.Sleep(5);
            }
            return true;
        }
    }
}
