/*
 * Orders CardBase.TagInfoStruct items by Name for sorts that take a non-generic IComparer.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    class sortTagsByName: System.Collections.IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            CardBase.TagInfoStruct t = (CardBase.TagInfoStruct)x;
            CardBase.TagInfoStruct t2 = (CardBase.TagInfoStruct)y;
            // Uses current-culture comparison; a null Name sorts first.
            return System.String.Compare(t.Name, t2.Name);
        }

    }
}
