// Stand-in for System.IO.Ports.SerialPort together with the instrument on it, compiled into the
// program only where the OS isn't Windows (see README): no instrument can be attached here, and
// Mono's SerialPort never raises DataReceived. GetPortNames lists two ports: COM1 has nothing
// attached, COM2 has the instrument. The instrument's state lives in a plain text file, read at
// Open and written back when a command changes it; SWIFT_INSTRUMENT gives its path, by default
// instrument.txt beside the program. Where the file doesn't exist, no instrument is attached.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        private static readonly string[] Ports = { "COM1", "COM2" };
        private string portName = Ports[0];
        private Instrument instrument;                      //null while nothing answers
        private readonly StringBuilder command = new StringBuilder();
        private readonly StringBuilder received = new StringBuilder();
        private Task replies = Task.FromResult(0);          //replies arrive in the order of their commands

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public bool DiscardNull { get; set; }
        public int BaudRate { get; set; } = 9600;
        public bool IsOpen { get; private set; }

        public string PortName
        {
            get { return portName; }
            set
            {
                if (IsOpen)
                    throw new InvalidOperationException("The port name can't be changed while the port is open.");
                portName = value;
            }
        }

        public static string[] GetPortNames()
        {
            return (string[])Ports.Clone();
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            string path = Environment.GetEnvironmentVariable("SWIFT_INSTRUMENT");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt");
            instrument = portName == Ports[1] && File.Exists(path) ? new Instrument(path) : null;
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
            command.Clear();
            lock (received)
                received.Clear();
        }

        /// <summary>
        /// Each command is ESC, its text and CR. Its reply arrives a little after Write has
        /// returned, as the real port's does, and DataReceived is raised on another thread.
        /// </summary>
        public void Write(string text)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            foreach (char c in text)
            {
                if (c != '\r')
                {
                    command.Append(c);
                    continue;
                }
                string line = command.ToString();
                command.Clear();
                string reply = instrument?.Answer(line.Substring(line.LastIndexOf('\x1B') + 1));
                if (!string.IsNullOrEmpty(reply))
                    replies = replies.ContinueWith(t => Arrive(reply));
            }
        }

        private void Arrive(string reply)
        {
            Thread.Sleep(20);
            if (!IsOpen)
                return;
            lock (received)
                received.Append(reply);
            DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
        }

        public string ReadExisting()
        {
            lock (received)
            {
                string s = received.ToString();
                received.Clear();
                return s;
            }
        }
    }

    /// <summary>
    /// The instrument behind the port. A command it doesn't know gets no reply.
    /// </summary>
    internal class Instrument
    {
        private const string Format = "yyyy-MM-dd HH:mm:ss";
        private const string NewRecord = "New record";
        private const string DownloadedRecord = "Downloaded record";
        private static readonly string[] Units = { "TU", "PU", "FT" };
        private static readonly string[] Names = { "Temperature", "Pressure", "Flow" };
        private readonly string path;
        private readonly List<KeyValuePair<string, string>> state = new List<KeyValuePair<string, string>>();

        public Instrument(string path)
        {
            this.path = path;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    state.Add(new KeyValuePair<string, string>(line.Substring(0, i), line.Substring(i + 1)));
            }
        }

        private string Get(string key)
        {
            return state.First(p => p.Key == key).Value;
        }

        private void Set(string key, string value)
        {
            state[state.FindIndex(p => p.Key == key)] = new KeyValuePair<string, string>(key, value);
        }

        private void Save()
        {
            File.WriteAllLines(path, state.Select(p => p.Key + "=" + p.Value));
        }

        public string Answer(string command)
        {
            string[] words = command.Split(new[] { ' ' }, 2);
            string argument = words.Length > 1 ? words[1] : null;
            int unit = Array.IndexOf(Units, words[0]);
            if (unit >= 0)
                return AnswerUnit(words[0], Names[unit], argument);
            DateTime time;
            switch (command)
            {
                case "RV":
                    return Line(Get("Revision"));
                case "SS":
                    return Line("SS " + Get("Serial"));
                case "C Y":
                    state.RemoveAll(p => p.Key == NewRecord || p.Key == DownloadedRecord);
                    Save();
                    return Line(command);
                case "TARE":
                    return Line(command);
                case "QH":
                    return Line(string.Format("Date Time,Temperature({0}),Pressure({1}),Flow({2})", Get("Temperature unit"), Get("Pressure unit"), Get("Flow unit")));
                case "2":
                    return Send(p => true);
                case "3":
                    return Send(p => p.Key == NewRecord);
            }
            if (words[0] == "DT" && Parse(argument, out time))
            {
                Set("Clock", argument);
                Save();
                return Line(command);
            }
            if (words[0] == "4" && Parse(argument, out time))
                return Send(p => Parse(p.Value.Split(',')[0], out DateTime logged) && logged >= time);
            return null;
        }

        /// <summary>
        /// "XX ?" lists the units as n-name pairs, "XX" gives the current one and "XX n" sets it.
        /// </summary>
        private string AnswerUnit(string command, string name, string argument)
        {
            List<string> units = Get(name + " units").Split(',').ToList();
            if (argument == "?")
                return Line(command + " " + string.Join(",", units.Select((u, n) => n + "-" + u)));
            if (argument != null)
            {
                if (!int.TryParse(argument, NumberStyles.None, CultureInfo.InvariantCulture, out int n) || n >= units.Count)
                    return null;
                Set(name + " unit", units[n]);
                Save();
            }
            string current = Get(name + " unit");
            return Line(string.Format("{0} {1}-{2}", command, units.IndexOf(current), current));
        }

        /// <summary>
        /// Sends the records that match, a line each, and marks them downloaded.
        /// </summary>
        private string Send(Func<KeyValuePair<string, string>, bool> match)
        {
            StringBuilder reply = new StringBuilder();
            for (int i = 0; i < state.Count; i++)
            {
                if ((state[i].Key == NewRecord || state[i].Key == DownloadedRecord) && match(state[i]))
                {
                    reply.Append(Line(state[i].Value));
                    state[i] = new KeyValuePair<string, string>(DownloadedRecord, state[i].Value);
                }
            }
            Save();
            return reply.ToString();
        }

        private static bool Parse(string text, out DateTime time)
        {
            return DateTime.TryParseExact(text, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
        }

        private static string Line(string text)
        {
            return text + "\r\n";
        }
    }
}
