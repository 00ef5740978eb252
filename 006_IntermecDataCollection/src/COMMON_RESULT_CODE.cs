using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// Result codes that MagneticStripe reports in MagneticStripeException.ErrorCode beside the
	/// driver's own return codes.
	/// </summary>
	public enum COMMON_RESULT_CODE : uint
	{
		// E_NOTIMPL
		ERR_NOT_SUPPORTED = 0x80004001,
		// E_FAIL
		ERR_GENERALFAILURE = 0x80004005,
		// The native library or one of its entry points could not be called.
		EXCEP_DLLNOTFOUNDEXCEPTION = 0xA0000001,
		EXCEP_METHODMISSINGEXCEPTION = 0xA0000002,
		EXCEP_GENERALFAILURE = 0xA0000003
	}
}
