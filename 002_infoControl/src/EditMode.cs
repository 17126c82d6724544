namespace infoControl
{
    /// <summary>
    /// infoTbNavi.editmode 的編輯模式
    /// </summary>
    public enum EditMode : short
    {
        /// <summary>瀏覽</summary>
        Watch = 0,
        /// <summary>新增中</summary>
        AddNew = 1,
        /// <summary>編輯中</summary>
        Edit = 2,
    }
}
