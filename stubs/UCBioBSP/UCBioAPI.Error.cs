// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README):
// its error codes. 771 and 1031 keep the meaning the programs give them; the rest are the
// stand-in's own.
namespace UNIONCOMM.SDK.UCBioBSP
{
    public partial class UCBioAPI
    {
        public class Error
        {
            public const uint NO_ERROR = 0;
            internal const uint INVALID_HANDLE = 0x0001;
            internal const uint FILE_ACCESS = 0x0002;
            internal const uint DEVICE_OPEN_FAIL = 0x0101;
            internal const uint DEVICE_NOT_OPENED = 0x0102;
            internal const uint NO_FINGER_ENABLED = 0x0201;
            internal const uint CAPTURE_TIMEOUT = 0x0303;
            internal const uint ENGINE_NOT_INITIALIZED = 0x0401;
            internal const uint INVALID_INDEX = 0x0402;
            internal const uint FP_NOT_FOUND = 0x0403;
            internal const uint INVALID_DB_FILE = 0x0404;
            internal const uint IDENTIFY_NOT_FOUND = 0x0405;
            internal const uint IDENTIFY_TIMEOUT = 0x0406;
            internal const uint IDENTIFY_STOPPED = 0x0407;
            internal const uint INVALID_TEMPLATE = 0x0501;
            internal const uint NO_CARD = 0x0601;
            internal const uint RF_OFF = 0x0602;
            internal const uint AUTH_FAILED = 0x0603;
            internal const uint INVALID_ADDRESS = 0x0604;

            public static string GetErrorDescription(uint errorCode)
            {
                switch (errorCode)
                {
                    case NO_ERROR: return "No error";
                    case INVALID_HANDLE: return "Invalid FIR handle";
                    case FILE_ACCESS: return "File cannot be written";
                    case DEVICE_OPEN_FAIL: return "Device open failed";
                    case DEVICE_NOT_OPENED: return "Device not opened";
                    case NO_FINGER_ENABLED: return "No finger enabled for enrollment";
                    case CAPTURE_TIMEOUT: return "Capture timeout";
                    case ENGINE_NOT_INITIALIZED: return "Search engine not initialized";
                    case INVALID_INDEX: return "Index out of range";
                    case FP_NOT_FOUND: return "Fingerprint not in DB";
                    case INVALID_DB_FILE: return "Not a search DB file";
                    case IDENTIFY_NOT_FOUND: return "No match found";
                    case IDENTIFY_TIMEOUT: return "Identify timeout";
                    case IDENTIFY_STOPPED: return "Identify stopped by callback";
                    case INVALID_TEMPLATE: return "Template does not fit its type";
                    case NO_CARD: return "No card on the reader";
                    case RF_OFF: return "RF field is off";
                    case AUTH_FAILED: return "Card authentication failed";
                    case INVALID_ADDRESS: return "Block address out of range";
                    default: return "Unknown error";
                }
            }
        }
    }
}
