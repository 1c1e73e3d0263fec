// Stand-in for the scanner driver's COM interop (CoreScanner), which no registry serves. It plays
// one scanner module: it keeps the attributes it is sent, answers attribute queries, decodes the
// scans listed in the text file that NORVARA_SCANS names and takes a firmware image as its new
// firmware version. Only what BarcodeModel calls is here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace CoreScanner
{
    /// <summary>
    /// Both GetScanners and ExecCommand return STATUS_NOT_OPEN until Open has run, and Close clears
    /// the event registrations, so after reopening, opcode 1001 must be sent again before
    /// BarcodeEvent or ScanRMDEvent fire. Open ignores its handle and scanner-type arguments, and
    /// GetScanners always reports this one fixed module, unlike CoreScanner, which lists the
    /// attached devices of the requested types.
    /// </summary>
    public delegate void ScannerEventHandler(short eventType, ref string xml);

    public class CCoreScannerClass
    {
        private const int STATUS_SUCCESS = 0;
        private const int STATUS_FAILURE = 1;
        private const int STATUS_NOT_OPEN = 2;

        private const int OPCODE_REGISTER_FOR_EVENTS = 1001;
        private const int OPCODE_DEVICE_PULL_TRIGGER = 2011;
        private const int OPCODE_DEVICE_PARAM_GET = 5001;
        private const int OPCODE_DEVICE_PARAM_SET = 5004;
        private const int OPCODE_FIRMWARE_UPDATE = 5016;

        private const int EVENT_BARCODE = 1;
        private const int EVENT_RMD = 8;
        private const short SESSION_COMPLETE = 15;
        private const string ImagerFirmwareAttribute = "20009";

        private const string ScannerID = "1";
        private const string ModelNumber = "PL5000-CP";
        private const string SerialNumber = "NR00000001";

        private readonly Dictionary<string, KeyValuePair<string, string>> attributes =
            new Dictionary<string, KeyValuePair<string, string>>();
        private readonly HashSet<int> registeredEvents = new HashSet<int>();
        private Queue<string> scans;
        private string firmwareVersion = "PAAEOS00-003-R01";
        private bool open;

        public event ScannerEventHandler BarcodeEvent;
        public event ScannerEventHandler ScanRMDEvent;

        public void Open(int appHandle, short[] scannerTypes, short numberOfTypes, out int status)
        {
            open = true;
            status = STATUS_SUCCESS;
        }

        public void Close(int appHandle, out int status)
        {
            open = false;
            registeredEvents.Clear();
            status = STATUS_SUCCESS;
        }

        public void GetScanners(out short numberOfScanners, int[] scannerIdList, out string outXml, out int status)
        {
            numberOfScanners = 0;
            outXml = "";
            if (!open)
            {
                status = STATUS_NOT_OPEN;
                return;
            }

            numberOfScanners = 1;
            scannerIdList[0] = int.Parse(ScannerID);
            outXml = "<scanners><scanner type=\"SNAPI\"><scannerID>" + ScannerID + "</scannerID>" +
                     "<serialnumber>" + SerialNumber + "</serialnumber>" +
                     "<modelnumber>" + ModelNumber + "</modelnumber>" +
                     "<firmware>" + firmwareVersion + "</firmware></scanner></scanners>";
            status = STATUS_SUCCESS;
        }

        public void ExecCommand(int opcode, ref string inXml, out string outXml, out int status)
        {
            outXml = "";
            if (!open)
            {
                status = STATUS_NOT_OPEN;
                return;
            }

            try
            {
                XmlDocument request = new XmlDocument();
                request.XmlResolver = null;
                request.LoadXml(inXml);

                switch (opcode)
                {
                    case OPCODE_REGISTER_FOR_EVENTS:
                        status = RegisterForEvents(request);
                        break;
                    case OPCODE_DEVICE_PARAM_SET:
                        status = SetAttributes(request);
                        break;
                    case OPCODE_DEVICE_PARAM_GET:
                        status = GetAttributes(request, out outXml);
                        break;
                    case OPCODE_DEVICE_PULL_TRIGGER:
                        status = PullTrigger();
                        break;
                    case OPCODE_FIRMWARE_UPDATE:
                        status = UpdateFirmware(request);
                        break;
                    default:
                        status = STATUS_FAILURE;
                        break;
                }
            }
            catch (Exception)
            {
                status = STATUS_FAILURE;
            }
        }

        // <arg-int>count</arg-int><arg-int>kind,kind,...</arg-int>
        private int RegisterForEvents(XmlDocument request)
        {
            XmlNodeList args = request.GetElementsByTagName("arg-int");
            int count = int.Parse(args[0].InnerText);
            int[] kinds = args[1].InnerText.Split(',').Select(int.Parse).ToArray();
            if (kinds.Length != count)
            {
                return STATUS_FAILURE;
            }

            registeredEvents.UnionWith(kinds);
            return STATUS_SUCCESS;
        }

        private int SetAttributes(XmlDocument request)
        {
            foreach (XmlElement attribute in request.GetElementsByTagName("attribute"))
            {
                attributes[attribute["id"].InnerText.Trim()] = new KeyValuePair<string, string>(
                    attribute["datatype"].InnerText.Trim(), attribute["value"].InnerText.Trim());
            }
            return STATUS_SUCCESS;
        }

        // The answer puts each element on its own line, as the module does.
        private int GetAttributes(XmlDocument request, out string outXml)
        {
            string ids = request.GetElementsByTagName("attrib_list")[0].InnerText;
            List<string> lines = new List<string>
            {
                "<outArgs>", " <scannerID>" + ScannerID + "</scannerID>", " <arg-xml>",
                "  <scannerID>" + ScannerID + "</scannerID>", "  <response>",
                "   <opcode>" + OPCODE_DEVICE_PARAM_GET + "</opcode>", "   <attrib_list>"
            };

            foreach (string id in ids.Split(',').Select(s => s.Trim()))
            {
                KeyValuePair<string, string> attribute;
                if (id == ImagerFirmwareAttribute)
                {
                    attribute = new KeyValuePair<string, string>("S", firmwareVersion);
                }
                else if (!attributes.TryGetValue(id, out attribute))
                {
                    attribute = new KeyValuePair<string, string>("X", "");
                }

                lines.Add("    <attribute>");
                lines.Add("     <id>" + id + "</id>");
                lines.Add("     <datatype>" + attribute.Key + "</datatype>");
                lines.Add("     <permission>" + (id == ImagerFirmwareAttribute ? "R" : "RWP") + "</permission>");
                lines.Add("     <value>" + System.Security.SecurityElement.Escape(attribute.Value) + "</value>");
                lines.Add("    </attribute>");
            }

            lines.AddRange(new[] { "   </attrib_list>", "  </response>", " </arg-xml>", "</outArgs>" });
            outXml = string.Join("\r\n", lines);
            return STATUS_SUCCESS;
        }

        // Each line of the scan file is a symbology code in decimal, a space and the decoded text.
        // With no line left the module transmits its no-read, "NR" of type 1.
        private int PullTrigger()
        {
            if (scans == null)
            {
                string file = Environment.GetEnvironmentVariable("NORVARA_SCANS");
                scans = new Queue<string>(string.IsNullOrEmpty(file) || !File.Exists(file)
                    ? new string[0]
                    : File.ReadAllLines(file).Where(line => line.Trim() != ""));
            }

            string scan = scans.Count > 0 ? scans.Dequeue() : "1 NR";
            int separator = scan.IndexOf(' ');
            int codeType;
            if (separator < 1 || !int.TryParse(scan.Substring(0, separator), out codeType))
            {
                return STATUS_FAILURE;
            }

            string label = string.Join(" ", scan.Substring(separator + 1).Select(c => "0x" + ((int)c).ToString("X2")));
            string xml = "<outArgs><scannerID>" + ScannerID + "</scannerID><arg-xml><scandata>" +
                         "<scannerID>" + ScannerID + "</scannerID><datatype>" + codeType + "</datatype>" +
                         "<datalabel>" + label + "</datalabel></scandata></arg-xml></outArgs>";

            if (registeredEvents.Contains(EVENT_BARCODE) && BarcodeEvent != null)
            {
                BarcodeEvent(EVENT_BARCODE, ref xml);
            }
            return STATUS_SUCCESS;
        }

        // The image's file name, without ".dat", is the version the module runs afterwards.
        private int UpdateFirmware(XmlDocument request)
        {
            string path = request.GetElementsByTagName("arg-string")[0].InnerText;
            byte[] image = File.ReadAllBytes(path);
            firmwareVersion = Path.GetFileNameWithoutExtension(path);

            if (registeredEvents.Contains(EVENT_RMD))
            {
                string xml = "<outArgs><scannerID>" + ScannerID + "</scannerID><arg-xml>" +
                             "<scannerID>" + ScannerID + "</scannerID><status>0</status>" +
                             "<maxcount>" + image.Length + "</maxcount><progress>" + image.Length + "</progress>" +
                             "</arg-xml></outArgs>";
                // The image bytes are only counted, never sent anywhere. This stub raises a single
                // session-complete event with progress already equal to maxcount, on a new thread,
                // so it may arrive before or after ExecCommand returns. CoreScanner instead
                // reports a firmware download through a series of session and progress events.
                new Thread(() =>
                {
                    ScanRMDEvent?.Invoke(SESSION_COMPLETE, ref xml);
                }).Start();
            }
            return STATUS_SUCCESS;
        }
    }
}
