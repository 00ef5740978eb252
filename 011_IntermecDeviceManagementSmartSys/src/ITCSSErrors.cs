/*
 * Gives names to the uint status codes that the native SmartSystem calls return, split into a
 * client helper group and an API group; ITCSSApi passes these codes back unchanged from Get, Set
 * and ConfigFromFile, and QueryUserCounter checks its Get result against E_SS_SUCCESS before it
 * parses the reply.
 */
namespace Intermec.DeviceManagement.SmartSystem
{
    /// <summary>
    /// The members are static fields rather than constants, so a switch cannot use them as case
    /// labels; compare them with == as QueryUserCounter does.
    /// </summary>
    public class ITCSSErrors
    {
        /// <summary>
        /// Zero is the only success value listed here; in QueryUserCounter any other code, such as
        /// E_SSAPI_RCV_TIMEOUT, skips the XML parsing, leaves pValue as it was and is returned to
        /// the caller.
        /// </summary>
        public static uint E_SS_SUCCESS = 0x00000000;   /* no error   NONE    SEVERITY_SUCCESS*/

        //
        //  Error Status code returned from Smart System Client Helper
        //

        public static uint E_SSCLIENT_OPEN_INPUT_FAILED = 0xC16B0001; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_READ_INPUT_FAILED = 0xC16B0002; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_PARSE_INPUT_FAILED = 0xC16B0003; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_OPEN_OUTPUT_FAILED = 0xC16B0004; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_WRITE_OUTPUT_FAILED = 0xC16B0005; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_UNRECOGNIZED_XML_TAG = 0xC16B0006; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_MISSING_ATTRIBUTE = 0xC16B0007; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_TAG_OUT_OF_CONTEXT = 0xC16B0008; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_BAD_NAME = 0xC16B0009; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_BAD_VALUE = 0xC16B000A; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_BAD_INSTANCE = 0xC16B000B; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_VERSION_MISMATCH = 0xC16B000C; ///* SEVERITY_ERROR*/
        public static uint E_SSCLIENT_SERVICE_IS_UNAVAILABLE = 0xC16B000D; ///* SEVERITY_ERROR*/

        //
        //  Error Status code returned from Smart System API
        //

        public static uint E_SSAPI_OPERATION_FAILED = 0xC16E0021; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_OPEN_CONN_FAILED = 0xC16E0022; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_SEND_REQ_FAILED = 0xC16E0023; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_RCV_RESP_FAILED = 0xC16E0024; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_RCV_TIMEOUT = 0xC16E0025; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_RCV_BUFFER_TOO_SMALL = 0xC16E0026; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_CONN_NOT_OPENED = 0xC16E0027; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_READ_FILE_FAILED = 0xC16E0028; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_CREATE_DOM_FAILED = 0xC16E0029; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_OPEN_FILE_FAILED = 0xC16E002A; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_XML_MATCH_NOT_FOUND = 0xC16E002B; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_NO_MORE_CONNECTION_ALLOWED = 0xC16E002C; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_SYS_RSC_ALLOC_FAILED = 0xC16E002D; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_MISSING_REQUIRED_PARM = 0xC16E002E; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_INVALID_EVENT = 0xC16E002F; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_TIMEOUT = 0xC16E0030; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_MALFORMED_XML = 0xC16E0031; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_INVALID_PARM = 0xC16E0032; ///* SEVERITY_ERROR */
        public static uint E_SSAPI_FUNCTION_UNAVAILABLE = 0xC16E0033; ///* SEVERITY_ERROR */
    }
}
