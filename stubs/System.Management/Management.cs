// Stand-in for WMI (System.Management) under Mono, whose own System.Management throws
// NotImplementedException. Only what clsGlobal.getLoggedInUsersAppDataPath calls is here, and it
// answers only its two queries, from this machine's user: Win32_ComputerSystem's UserName and, for
// the Name in the WHERE clause, Win32_UserAccount's SID (built from the user's Unix uid).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path and options are ignored here, whereas the real ManagementScope uses them for
        /// its WMI connection.
        /// </summary>
        public ManagementScope(string sPath, ConnectionOptions oOptions)
        {
        }
    }

    public class ObjectQuery
    {
        public string QueryString;

        public ObjectQuery(string sQuery)
        {
            QueryString = sQuery;
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> oProperties;

        internal ManagementBaseObject(Dictionary<string, object> oValues)
        {
            oProperties = oValues;
        }

        public object this[string sPropertyName] => oProperties[sPropertyName];
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> oValues) : base(oValues)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> oObjects = new List<ManagementObject>();

        internal void Add(ManagementObject oObject)
        {
            oObjects.Add(oObject);
        }

        public IEnumerator GetEnumerator() => oObjects.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        private readonly string sQuery;

        public ManagementObjectSearcher(ManagementScope oScope, ObjectQuery oQuery)
        {
            sQuery = oQuery.QueryString;
        }

        public ManagementObjectSearcher(string sQueryString)
        {
            sQuery = sQueryString;
        }

        /// <summary>
        /// Any other query gives an empty collection here and nothing reaches WMI; the real Get
        /// runs the query against the connected namespace.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection oResult = new ManagementObjectCollection();
            Match oUserAccount = Regex.Match(sQuery, @"from\s+Win32_UserAccount\s+where\s+Name\s*=\s*'((?:[^'\\]|\\.)*)'", RegexOptions.IgnoreCase);

            if (Regex.IsMatch(sQuery, @"from\s+Win32_ComputerSystem\b", RegexOptions.IgnoreCase))
            {
                oResult.Add(new ManagementObject(new Dictionary<string, object> { { "UserName", Environment.MachineName + "\\" + Environment.UserName } }));
            }
            else if (oUserAccount.Success && oUserAccount.Groups[1].Value.Replace("\\'", "'") == Environment.UserName)
            {
                oResult.Add(new ManagementObject(new Dictionary<string, object> { { "SID", "S-1-5-21-" + getUid() } }));
            }

            return oResult;
        }

        // The real uid of this process, from /proc/self/status ("Uid: real effective ...")
        private static string getUid()
        {
            string sLine = File.ReadAllLines("/proc/self/status").First(s => s.StartsWith("Uid:"));
            return sLine.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
        }
    }
}
