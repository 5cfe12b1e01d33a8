// A small stand-in for the program's web service, written from the program's two calls in
// frmMain: GET /api/Synchronize/GetLevelInfo and GET /api/Synchronize/GetSoftwareVersion.
// Usage: WebService.exe PORT levels.csv VERSION, e.g. "mono WebService.exe 5080 levels.csv 9.9.9.9".
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace WebService
{
    /// <summary>
    /// One row of levels, with the property names the program reads into DbLevels.
    /// </summary>
    public class DbLevels
    {
        public string SATELLITE { get; set; }
        public string COUNTRY { get; set; }
        public string CITY { get; set; }
        public double ANTENNASIZE { get; set; }
        public double LVL_OUTBOUND_OPTIMAL { get; set; }
        public double LVL_OUTBOUND_COMM { get; set; }
        public double LVL_OUTBOUND_ACPT { get; set; }
        public double LVL_INBOUND_OPTIMAL { get; set; }
        public double LVL_INBOUND_COMM { get; set; }
        public double LVL_INBOUND_ACPT { get; set; }
    }

    public static class Program
    {
        /// <summary>
        /// Listens on http://127.0.0.1:PORT/ and answers one request at a time until killed.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Usage: WebService.exe PORT levels.csv VERSION");
                return 2;
            }
            var csvPath = Path.GetFullPath(args[1]);
            var version = args[2];

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Listening on http://127.0.0.1:{port}/ (levels {csvPath}, version {version})");

            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                var path = request.Url.AbsolutePath;
                int status;
                string body;
                try
                {
                    if (request.HttpMethod == "GET" && path == "/api/Synchronize/GetLevelInfo")
                    {
                        status = 200;
                        body = JsonConvert.SerializeObject(ReadLevels(csvPath));
                    }
                    else if (request.HttpMethod == "GET" && path == "/api/Synchronize/GetSoftwareVersion")
                    {
                        status = 200;
                        body = JsonConvert.SerializeObject(version);
                    }
                    else
                    {
                        status = 404;
                        body = JsonConvert.SerializeObject("Not found");
                    }
                }
                catch (Exception ex)
                {
                    status = 500;
                    body = JsonConvert.SerializeObject(ex.Message);
                }

                var bytes = Encoding.UTF8.GetBytes(body);
                var response = context.Response;
                response.StatusCode = status;
                response.ContentType = "application/json";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
                Console.WriteLine($"{request.HttpMethod} {path} {status}");
            }
        }

        /// <summary>
        /// Reads the CSV file: a header line in the order of DbLevels, then plain comma-separated
        /// rows with invariant numbers.
        /// </summary>
        private static List<DbLevels> ReadLevels(string csvPath)
        {
            var rows = new List<DbLevels>();
            var lines = File.ReadAllLines(csvPath);
            for (var i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                {
                    continue;
                }
                var f = lines[i].Split(',');
                rows.Add(new DbLevels()
                {
                    SATELLITE = f[0].Trim(),
                    COUNTRY = f[1].Trim(),
                    CITY = f[2].Trim(),
                    ANTENNASIZE = ToDouble(f[3]),
                    LVL_OUTBOUND_OPTIMAL = ToDouble(f[4]),
                    LVL_OUTBOUND_COMM = ToDouble(f[5]),
                    LVL_OUTBOUND_ACPT = ToDouble(f[6]),
                    LVL_INBOUND_OPTIMAL = ToDouble(f[7]),
                    LVL_INBOUND_COMM = ToDouble(f[8]),
                    LVL_INBOUND_ACPT = ToDouble(f[9])
                });
            }
            return rows;
        }

        private static double ToDouble(string text)
        {
            return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
