/*
 * Plain data classes that hold the values of single requests. Each constructor only copies its
 * arguments into public fields, and the command and type fields start with fixed values that no
 * constructor changes.
 */
using System;

namespace PrilaTra
{
    class RegisterRefresh
    {
        /// <summary>
        /// Set by the initializer, so every instance carries this command string without any
        /// constructor input.
        /// </summary>
        public string command = "register_refresh";

        public RegisterRefresh()
        {

        }
    }
    class UnregisterRequestData
    {
        public UnregisterRequestData()
        {
            
        } 
    }

    class IsLUNSupportRequestData
    {
        public string source_lun;
        /// <summary>
        /// Same fixed value as in the three task classes below; callers supply only the LUN.
        /// </summary>
        public int type = 83;

        public IsLUNSupportRequestData(String lunID)
        {
            source_lun = lunID;
        }
        
    }

    /// <summary>
    /// This class and the next two have the same three fields and constructor, and differ only in
    /// class name.
    /// </summary>
    class StartMirrorRequestData
    {
        public string task_id;
        public string source_lun;
        public int type = 83;

        public StartMirrorRequestData(String taskID, String lunID)
        {
            task_id = taskID;
            source_lun = lunID;
        }
    }


    class IsMirrorDoneRequestData
    {
        public string task_id;
        public string source_lun;
        public int type = 83;

        public IsMirrorDoneRequestData(String taskID, String lunID)
        {
            task_id = taskID;
            source_lun = lunID;
        }
    }

    class DepartRelationRequestData
    {
        public string task_id;
        public string source_lun;
        public int type = 83;

        public DepartRelationRequestData(String taskID, String lunID)
        {
            task_id = taskID;
            source_lun = lunID;
        }
    }

    class AbortTaskRequestData
    {
        public string task_id;

        public AbortTaskRequestData(String taskID)
        {
            task_id = taskID;
        }
    }

    public class ReconnectJson
    {
        public string dsm_sn;
        public string address;
        public string account;
        public string key;

        public string command = "register_reconnect";

        /// <summary>
        /// Each argument is stored as given with no check, so null values pass straight into the
        /// fields.
        /// </summary>
        public ReconnectJson(string sn, string addressValue, string userName, string keyValue)
        {
            dsm_sn = sn;
            address = addressValue;
            account = userName;
            key = keyValue;
        }

        
    }
}
