/*
 * Holds one session's state as public fields: a name, a process object, the forms attached as its
 * clients, a client number, and two parallel sets of boolean flags for the Temp, Hume, Press,
 * Light and Accel sensors. All flags start false, and nothing in the class sets them. Callers read
 * and change every field directly.
 */
using System.Collections.Generic;
using MITEZA_FORM_001;
using MITEZA_MSG_001;
using IPC_Distributed;

namespace TELNOLOR
{
    public class Session
    {
        public string _name = string.Empty;
        public ProcObj _obj = null;
        public List<MITEZA_Form> _clients = new List<MITEZA_FORM_001.MITEZA_Form>();

        public uint _client_number = 0;

        public bool bActiveSensorTemp = false;
        public bool bActiveSensorHume = false;
        public bool bActiveSensorPress = false;
        public bool bActiveSensorLight = false;
        public bool bActiveSensorAccel = false;
        public bool bSensorTemp = false;
        public bool bSensorHume = false;
        public bool bSensorPress = false;
        public bool bSensorLight = false;
        public bool bSensorAccel = false;

        public Session(){}

    }
}
