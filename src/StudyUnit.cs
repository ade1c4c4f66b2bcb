/*
 * Pairs a card ID with a study outcome through two read-write properties.
 */
using System.Windows.Forms;

namespace StudyProf_3._0
{
    public class StudyUnit
    {
        /// <summary>
        /// CardID reads -1 until it is set.
        /// </summary>
        private int intCardID = -1;
        /// <summary>
        /// Left unset, this holds the enum's zero value, Pass, not None.
        /// </summary>
        private StudySuccess thisSuccess;

        public enum StudySuccess
        {
            Pass = 0,
            Fail = 1,
            None = 2,
            FlagAndSkip = 3
        }

        public int CardID
        {
            get { return intCardID; }
            set { intCardID = value; }
        }

        public StudySuccess Success
        {
            get { return thisSuccess; }
            set { thisSuccess = value; }
        }
    }
}
