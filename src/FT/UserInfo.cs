/*
 * Reads the IPOWEBConString connection string from configuration on each access.
 */
using System;
using System.Configuration;

namespace FT
{
    public class UserInfo
    {
        public string IPOWEBConString
        {
            // If that entry is missing, the indexer returns null and this line throws
            // NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["IPOWEBConString"].ConnectionString; }
        }
    }
}
