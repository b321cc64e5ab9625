namespace BelraRio.Toolbox
{
    using BelraRio.Framework;   

    /// <summary>
    /// 提供工具箱当前工作空间支持抽象
    /// </summary>
    public interface IToolboxWorkshopProvider : IToolboxSpareService 
    {
        /// <summary>
        /// 获取或设置工作空间
        /// </summary>
        IWorkshop ActiveWorkshop { get; set; }
    }
}
