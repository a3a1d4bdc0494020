/*
 * One history row: paper name, date and result, each stored as text.
 */
namespace Dorretor.CustomClass
{
    public class HistoryRecords
    {
        public string PaperName { get; set; }
        public string Date { get; set; }
        public string Result { get; set; }
    }
}
