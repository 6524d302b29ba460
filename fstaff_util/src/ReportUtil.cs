/*
 * Holds report-related enumerations in ReportUtil, whose constructor is empty; every member has an
 * explicit integer value starting at zero.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class ReportUtil
	{
		public ReportUtil()
		{
		}

		public enum CREATE_REPORT_TYPE
		{
			OperationDaily = 0,
			SecurityDaily = 1,
			ApplicationPass = 2,
			ApplicationEscape = 3,
			TrafficDaily = 4,
			ApplicationOccur = 5,
		}

		public enum FILE_TYPE
		{
			docx = 0,
			html = 1,
			pdf = 2,
		}

		public enum FontType
		{
			/// <summary>
			/// Because none is zero, an uninitialized field of this type reads as none.
			/// </summary>
			none	= 0,
			Gothic	= 1,
			Mincho	= 2
	}

		public enum GraphType
		{
			none	= 0,
			Two		= 1,
			Three	= 2
		}

		public enum ByteUnit
		{
			none	= 0,
			KByte	= 1,
			MByte	= 2
		}
	}
}
