/*
 * Holds subscription notice settings: three flags named for three, two and one months, all false
 * by default, and an empty recipient string.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class UCSubscriptionData
    {
        public bool notify3MonthAgo { get; set; }  //サブスクリプション３ヶ月通知
        public bool notify2MonthAgo { get; set; }  //サブスクリプション２ヶ月通知
        public bool notify1MonthAgo { get; set; }  //サブスクリプション１ヶ月通知
        public string rcptTo { get; set; }

        public UCSubscriptionData()
        {
            notify3MonthAgo = false;
            notify2MonthAgo = false;
            notify1MonthAgo = false;
            rcptTo = "";
        }
    }
}
