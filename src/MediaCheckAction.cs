/*
 * Pairs a medium ID with a CardBase.MediumFlagReasons value; the constructor fills both public
 * fields, which stay writable.
 */
namespace StudyProf_3._0
{
    public class MediaCheckAction
    {
        public int MediumID;
        public CardBase.MediumFlagReasons FlagReason;

        public MediaCheckAction(int _intMediumID, CardBase.MediumFlagReasons _flagReason)
        {
            MediumID = _intMediumID;
            FlagReason = _flagReason;
        }
    }
}
