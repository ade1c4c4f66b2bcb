/*
 * Three fixed values, 0 to 2: OnNew, OnSave, OnClick.
 */
namespace StudyProf_3._0
{
    internal enum TitlePromptAction
    {
        OnNew = 0,
        OnSave = 1,
        OnClick = 2,
    }
}
