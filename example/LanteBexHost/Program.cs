// The start: a console program doing the video management host's part, and no more. It creates
// the plug-in's three start classes as a host does, reads one command a line from standard input,
// sends the plug-in what a host sends, and prints each answer and each event as it arrives.
using System;
using System.Collections.Generic;
using System.Linq;
using LanteBex;
using LanteBex.Discovery;
using UnitDriverBase;
using UnitDriverCommon;

namespace LanteBexHost
{
    /// <summary>
    /// Runs the host side from standard input: Main reads and splits each line, Run turns the words
    /// into one call on the info, driver or discovery object, and every answer or event goes out
    /// through the locked Print. s_connected links connect, disconnect and the clean-up done at
    /// exit.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Lock for console output. Event handlers print while the command loop also prints, and
        /// taking this lock keeps each printed line whole.
        /// </summary>
        private static readonly object s_output = new object();
        /// <summary>
        /// Units whose Connect answered OK and that no disconnect command has removed since. Main
        /// disconnects whatever is left here when the loop ends.
        /// </summary>
        private static readonly HashSet<Guid> s_connected = new HashSet<Guid>();

        public static void Main()
        {
            LanteBexInfo info = new LanteBexInfo();
            LanteBexComAdapter driver = new LanteBexComAdapter();
            SyravexDranenorDiscoveryComAdapter discovery = new SyravexDranenorDiscoveryComAdapter();

            // The handlers are attached before the first command is read, so events raised during
            // any command, including the first connect, get printed.
            driver.UnitEvent += (unitGuid, unitEvent) =>
                Print("event {0} unit {1} entity {2}{3}", unitEvent.EventType, unitGuid.ToString("B"), unitEvent.EntityGuid.ToString("B"), Format(unitEvent.Params));
            discovery.DiscoveryEvent += (unitGuid, discoveryEvent) =>
                Print("event {0} unit {1}{2}", discoveryEvent.DiscoveryEventType, unitGuid.ToString("B"), Format(discoveryEvent.Params));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // A null separator array splits on whitespace, and RemoveEmptyEntries drops the
                // gaps. For example, "  ping   {guid} " gives ["ping", "{guid}"], and a blank line
                // gives an empty array, which is skipped.
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                // "quit" is handled here, not in Run, because it has to leave the loop. End of
                // input, where ReadLine returns null, leaves it the same way.
                if (words[0] == "quit")
                {
                    break;
                }
                // A bad line never ends the program. Too few words, a malformed guid, an unknown
                // enum name or a failed cast all throw, the message is printed, and the next line
                // is read.
                try
                {
                    Run(words, info, driver, discovery);
                }
                catch (Exception exception)
                {
                    Print("error: {0}", exception.Message);
                }
            }

            // Iterates over a copy of the set. Each unit still recorded is disconnected and its
            // answer printed, and only after that is the discovery adapter disposed.
            foreach (Guid unitGuid in s_connected.ToList())
            {
                Print(driver.Disconnect(unitGuid));
            }
            discovery.Dispose();
        }

        /// <summary>
        /// Reads arguments by fixed position, such as words[1] through words[4] for connect. A line
        /// with fewer words throws IndexOutOfRangeException, which Main reports.
        /// </summary>
        private static void Run(string[] words, LanteBexInfo info, LanteBexComAdapter driver, SyravexDranenorDiscoveryComAdapter discovery)
        {
            switch (words[0])
            {
                case "info":
                    string name, version, path, driverGuid, discoveryGuid;
                    info.GetDriverInfo(out name, out version, out path);
                    info.GetDriverGuid(out driverGuid);
                    info.GetDriverDiscoveryGuid(out discoveryGuid);
                    Print("driver {0} version {1} path {2}", name, version, path);
                    Print("driver guid {0} discovery guid {1}", driverGuid, discoveryGuid);
                    break;
                case "discover":
                    Print("discovery caps{0}", Format(discovery.GetDiscoveryCaps().Params));
                    DiscoveryCommand start = new DiscoveryCommand { DiscoveryCommandType = DiscoveryCommandType.START_DISCOVERY };
                    // discover expects the URI, user name and password as words 1 to 3, and sends
                    // them in a START_DISCOVERY command addressed to Guid.Empty.
                    start.Params.Add(new ParamValuePair(ParameterType.PROP_DRANENOR_URI, words[1]));
                    start.Params.Add(new ParamValuePair(ParameterType.PROP_USERNAME, words[2]));
                    start.Params.Add(new ParamValuePair(ParameterType.PROP_PASSWORD, words[3]));
                    Print(discovery.SendDiscoveryCommand(Guid.Empty, start));
                    break;
                case "stop-discovery":
                    Print(discovery.SendDiscoveryCommand(Guid.Empty, new DiscoveryCommand { DiscoveryCommandType = DiscoveryCommandType.STOP_DISCOVERY }));
                    break;
                case "connect":
                    Guid unitGuid = new Guid(words[1]);
                    ResponseMsg connected = driver.Connect(unitGuid, new ConnectParams { ServiceUri = words[2], UserName = words[3], Password = words[4] });
                    // The empty guid is never recorded, so the exit loop never calls Disconnect
                    // for it.
                    if (connected.IsOk() && unitGuid != Guid.Empty)
                    {
                        s_connected.Add(unitGuid);
                    }
                    Print(connected);
                    break;
                case "caps":
                    ResponseMsg caps = driver.GetCapabilities(new Guid(words[1]));
                    // The answer is printed before the cast below. If ResponseParams is not
                    // OnGetCapabilitiesParams, the status still shows before Main reports the cast
                    // error.
                    Print(caps);
                    EntityCaps unitCaps = ((OnGetCapabilitiesParams)caps.ResponseParams).UnitCaps;
                    if (unitCaps != null)
                    {
                        Print("unit {0}{1}", unitCaps.Guid.ToString("B"), Format(unitCaps.Params));
                        foreach (EntityCaps sub in unitCaps.SubEntities)
                        {
                            Print("  {0} {1} {2}{3}", sub.Type, sub.Index, sub.Guid.ToString("B"), Format(sub.Params));
                        }
                    }
                    break;
                case "ping":
                    Print(driver.SendCommand(new Guid(words[1]), new Command { CommandType = CommandType.Ping }));
                    break;
                case "uri":
                    Guid entityGuid;
                    // uri takes an optional entity guid as the third word. Without it, the unit's
                    // capabilities are fetched and the Video sub-entity with index 1 is used.
                    if (words.Length > 2)
                    {
                        entityGuid = new Guid(words[2]);
                    }
                    else
                    {
                        ResponseMsg unitCapsAnswer = driver.GetCapabilities(new Guid(words[1]));
                        if (!unitCapsAnswer.IsOk())
                        {
                            Print(unitCapsAnswer);
                            break;
                        }
                        // If UnitCaps or the looked-up sub-entity is null, this line throws and
                        // Main prints the error.
                        entityGuid = ((OnGetCapabilitiesParams)unitCapsAnswer.ResponseParams).UnitCaps.GetSubEntityCaps(EntityType.Video, 1).Guid;
                    }
                    Print(driver.SendCommand(new Guid(words[1]), new Command { CommandType = CommandType.GetStreamUri, EntityGuid = entityGuid }));
                    break;
                case "ptz":
                    // Word 2 names a CommandType member, matched case-sensitively. Each word after
                    // it is NAME=value. Splitting with a count of 2 keeps later '=' in the value,
                    // so "X=a=b" gives X and "a=b". A word without '=' makes parts[1] throw.
                    Command ptz = new Command { CommandType = (CommandType)Enum.Parse(typeof(CommandType), words[2]) };
                    foreach (string pair in words.Skip(3))
                    {
                        string[] parts = pair.Split(new[] { '=' }, 2);
                        ptz.Params.Add(new ParamValuePair((ParameterType)Enum.Parse(typeof(ParameterType), parts[0]), parts[1]));
                    }
                    Print(driver.SendCommand(new Guid(words[1]), ptz));
                    break;
                case "disconnect":
                    // The unit is removed from the set before Disconnect runs, so a failed
                    // disconnect is not tried again at exit.
                    s_connected.Remove(new Guid(words[1]));
                    Print(driver.Disconnect(new Guid(words[1])));
                    break;
                default:
                    Print("commands: info, discover, stop-discovery, connect, caps, ping, uri, ptz, disconnect, quit");
                    break;
            }
        }

        private static void Print(ResponseMsg responseMsg)
        {
            // Only OnCommand answers carry parameters to print. For every other kind of answer,
            // only the status code and details are shown.
            OnCommand onCommand = responseMsg.ResponseParams as OnCommand;
            Print("{0} {1}{2}", responseMsg.ResponseParams.StatusCode, responseMsg.ResponseParams.StatusDetails,
                onCommand == null ? "" : Format(onCommand.Params));
        }

        private static string Format(ParamValuePairContainer pairs)
        {
            // Each pair becomes " name=value", with a leading space so the result can be appended
            // directly after other text. An empty container gives "".
            return string.Concat(pairs.Select(p => string.Format(" {0}={1}", p.ParamEnum, p.Value)));
        }

        private static void Print(string format, params object[] args)
        {
            lock (s_output)
            {
                Console.WriteLine(format, args);
            }
        }
    }
}
