/*
 * Carries a mouse event string together with an image width and height, all filled in by the
 * constructor and still writable afterwards.
 */
namespace StudyProf_3._0
{
    class ImageDispatchEvent
    {
        internal int ImageWidth;
        internal int ImageHeight;
        internal string MouseEvent;

        internal ImageDispatchEvent(string _strMouseEvent, int _intImageWidth, int _intImageHeight)
        {
            ImageWidth = _intImageWidth;
            ImageHeight = _intImageHeight;
            MouseEvent = _strMouseEvent;
        }

    }
}
