/*
 * Plain record of sixteen fields, made of an int FavId, three more ints and twelve strings, with
 * no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class ReportJournalFav
    {
        public int FavId { get; set; }
        /// <summary>
        /// FavVon and FavBis are plain ints, and nothing here requires FavVon to be at most FavBis.
        /// </summary>
        public int FavVon { get; set; }
        public int FavBis { get; set; }
        public string FavKind { get; set; }
        public int FavInterval { get; set; }
        public string FavReltime { get; set; }
        /// <summary>
        /// Each filter is a single string, so any multiple values for one filter would have to
        /// share that one string.
        /// </summary>
        public string FavFilterart { get; set; }
        public string FavFilterkellner { get; set; }
        public string FavFiltertisch { get; set; }
        public string FavFiltertime { get; set; }
        public string FavSortby { get; set; }
        public string FavFilterfs { get; set; }
        public string FavFilterweekday { get; set; }
        public string FavFilterbetriebsstelle { get; set; }
        public string FavFilterverkaufsstelle { get; set; }
        public string FavName { get; set; }
    }
}
