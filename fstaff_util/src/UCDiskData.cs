/*
 * Holds disk capacity settings: two flags for notifying and for showing the remaining capacity, a
 * size defaulting to 10, and a recipient string.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class UCDiskData
    {
        public bool notify { get; set; } //ディスク容量残量の通知を行う
        public bool disk { get; set; }   //ディスク容量の残量を表示
        public int diskSize { get; set; }
        public string rcptTo { get; set; }

        public UCDiskData()
        {
            notify = false;
            disk = false;
            diskSize = 10;
            rcptTo = "";
        }
    }
}
