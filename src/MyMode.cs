namespace AquariumBrowser
{
    /// <summary>
    /// What OK does in an add/edit/delete dialog (PlaylistInfo, PlayListItemProperties). None of
    /// the values is 0, so a dialog whose mode was never set does none of them.
    /// </summary>
    public enum MyMode
    {
        AddNew = 1,
        Edit = 2,
        Delete = 3
    }
}
