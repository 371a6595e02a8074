/*
 * Declares the shared definitions for a WCF service. These are two header byte values, byte-sized
 * command tokens, a combinable sensor flag set and file load states. It also declares a service
 * contract whose one operation takes a request as a list of bytes and returns a memory stream.
 */
using System;

using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

using MITEZA_UNIT_CONV;

using CURVE_COMMON;
using MEMORY_CURVE;

using VDL_MEMORY_CURVE;


namespace IPC_Distributed
{
    public enum MemProt : byte
    {
        HEADER_1 = 0xAA,
        HEADER_2 = 0x55
    }
    /// <summary>
    /// Backed by byte, so each token fits in a single byte; the values form two groups, 0x00–0x01
    /// and 0x10–0x12.
    /// </summary>
    public enum MemToken : byte
    {
        MEM_QUIT_SERVER         = 0x00,
        MEM_TEST_SERVER         = 0x01,
        MEM_CHECK_LOAD_STATE    = 0x10,
        MEM_GET_INFOS           = 0x11,
        MEM_CONVERT_FILE        = 0x12
    }
    /// <summary>
    /// Each sensor has its own bit, so values combine with bitwise OR; for example, SENSOR_TEMP |
    /// SENSOR_PRESS gives 0x05, while SENSOR_NONE (0) means no sensor is set.
    /// </summary>
    [Flags]
    public enum SensorSet
    {
        SENSOR_NONE     = 0x00,
        SENSOR_TEMP     = 0x01,
        SENSOR_HUME     = 0x02,
        SENSOR_PRESS    = 0x04,
        SENSOR_LIGHT    = 0x08,
        SENSOR_ACCEL    = 0x10
    }
    public enum FileLoadState
    {
        STATE_UNKNOWN,
        STATE_WAITING,
        STATE_LOADING,
        STATE_LOADED,
        STATE_ERROR
    }
    [ServiceContract]
    public interface IVDLMemoryManager
    {
        /// <summary>
        /// Without this attribute, WCF would not expose parser as part of the service contract.
        /// </summary>
        [OperationContract]        
        System.IO.MemoryStream parser(List<byte> _request);
    }
}
