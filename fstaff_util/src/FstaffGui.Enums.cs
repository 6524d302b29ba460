/*
 * Declares the option sets nested in FstaffGui for command notification and paths, report images
 * and styles, filter reports, notification frequency, connection kinds, attack patterns, and
 * severity or event ID selection. Every member has an explicit number, so a stored or cast integer
 * always maps to the same member. Where a type has a zero member, that member is the default value
 * of a field of that type. No methods or state are declared here, so only these numbers tie the
 * enums to the code that reads them.
 */
using System.Diagnostics;
using System.Drawing;
using System.Security.Policy;
using System.Web;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class FstaffGui
    {
        /// <summary>
        /// COMMAND_NOTIFY_TYPE and COMMAND_PATH_TYPE share names and numbers but are separate
        /// types, so moving a value from one to the other needs an explicit cast.
        /// </summary>
        public enum COMMAND_NOTIFY_TYPE
        {
            JP1 = 0,
            Specify = 1,
        }

        public enum COMMAND_PATH_TYPE
        {
            JP1 = 0,
            Specify = 1,
        }

        /// <summary>
        /// emf is numbered after other, so other is not the highest value, and a range check that
        /// ends at other would leave emf out.
        /// </summary>
        public enum IMAGE_TYPE
        {
            jpg = 0,
            gif = 1,
            png = 2,
            tif = 3,
            other = 4,
            emf = 5,
        }

        public enum FSTAFF_WORD_REPORT_STYLE
        {
            None = 0,

            Blue = 1,

            Red = 2,

            Gray = 3,
        }

        public enum HTML_REPORT_STYLE
        {
            None = 0,

            Blue1 = 1,

            Blue2 = 2,

            Red1 = 3,

            Red2 = 4,
        }

        public enum FILTER_REPORT_GENERATE_TYPE
        {
            Both = 0,

            FilterOnly = 1,
        }

        public enum FILTER_FIELD_TYPE
        {
            other = 0,

            src = 1,

            dst = 2,

            proto = 3,
        }

        public enum FORM_TOP_REPORT_TYPE
        {
            Daily = 0,

            Weekly = 1,

            Monthly = 2,

            Yearly = 3,
        }

        /// <summary>
        /// Numbers run from 0 to 7, from most to least severe, in the same order as syslog severity
        /// levels, so a lower value means a more serious event.
        /// </summary>
        public enum JP1_SEVERITY
        {
            Emergency = 0,
            Alert = 1,
            Critical = 2,
            Error = 3,
            Warning = 4,
            Notice = 5,
            Information = 6,
            Debug = 7,
        }

        public enum APP_SRC_NUM_TYPE
        {
            CntTop = 0,
            CntAll = 1,
            BndTop = 2,
            BndAll = 3,
            AbcAll = 4,
            AbcAllCate = 5,
        }

        /// <summary>
        /// Numbering starts at 1, so default(ATTACK_PATTERN), which is 0, names no member.
        /// </summary>
        public enum ATTACK_PATTERN
        {
            P1 = 1,

            P2 = 2,

            P3 = 3,

            P4 = 4,

            P5 = 5,

            Other = 6,
        }

        /// <summary>
        /// These four frequency enums share the same names and numbers. In NOTIFY_FREQUENCY_COMMON,
        /// RESOURCE and STATE, allNotify is 1 instead of 2, so copying the number across to those
        /// types does not keep its meaning.
        /// </summary>
        public enum NOTIFY_FREQUENCY_ATTACK
        {
            sameSrcAndName = 0,

            sameSrc = 1,

            allNotify = 2,
        }

        public enum NOTIFY_FREQUENCY_DENY_CON
        {
            sameSrcAndName = 0,

            sameSrc = 1,

            allNotify = 2,
        }

        public enum NOTIFY_FREQUENCY_VIRUS
        {
            sameSrcAndName = 0,

            sameSrc = 1,

            allNotify = 2,
        }

        public enum NOTIFY_FREQUENCY_APPLICATION
        {
            sameSrcAndName = 0,

            sameSrc = 1,

            allNotify = 2,
        }

        public enum NOTIFY_FREQUENCY_COMMON
        {
            setTimeTraffic = 0,

            allNotify = 1,
        }

        public enum NOTIFY_FREQUENCY_RESOURCE
        {
            setTime = 0,

            allNotify = 1,
        }

        public enum NOTIFY_FREQUENCY_STATE
        {
            setTime = 0,

            allNotify = 1,
        }

        public enum OTHER_CONNECTION_TYPE
        {
            NorCon = 0,

            DnyCon = 1,

            AppPas = 2,

            AppEsc = 3,

            AppOcr = 4,
        }

        /// <summary>
        /// Kind Of Output Header Footer Image
        /// </summary>
        public enum REPORT_IMAGE_HEADER_FOOTER
        {
            /// <summary>
            /// Header Image On Cover Page
            /// </summary>
            CoverHd = 0,

            /// <summary>
            /// Footer Image On Cover Page
            /// </summary>
            CoverFt = 1,

            /// <summary>
            /// Header Image On Body Page
            /// </summary>
            BodyHd = 2,

            /// <summary>
            /// Footer Image On Body Page
            /// </summary>
            BodyFt = 3
        }

        /// <summary>
        /// JP1_SEVERITY_GET_TYPE and JP1_EVENT_ID_GET_TYPE both default to Common, because Common
        /// is 0.
        /// </summary>
        public enum JP1_SEVERITY_GET_TYPE
        {
            Common = 0,

            Specify = 1,
        }

        public enum JP1_EVENT_ID_GET_TYPE
        {
            Common = 0,

            Specify = 1,
        }
    }
}
