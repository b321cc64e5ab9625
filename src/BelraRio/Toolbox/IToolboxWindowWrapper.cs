namespace BelraRio.Toolbox
{
    using BelraRio.Framework;

    /// <summary>
    /// 提供工具箱窗体包装类的抽象
    /// </summary>
    public interface IToolboxWindowWrapper : IWindowWrapper
    {
        /// <summary>
        /// 获取该窗口包装类的工具箱服务
        /// </summary>
        IToolboxService Service { get; }       

        /// <summary>
        /// 根据工具箱服务初始化窗口包装类
        /// </summary>
        /// <param name="service">工具箱服务</param>         
        void Initialize(IToolboxService service);

    }
}
