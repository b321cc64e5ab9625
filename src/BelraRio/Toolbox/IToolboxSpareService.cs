namespace BelraRio.Toolbox
{
    using System;

    /// <summary>
    /// 提供工具箱备用服务的抽象接口
    /// </summary>
    public interface IToolboxSpareService : IDisposable
    {
        /// <summary>
        /// 获取初始化的状态值
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// 获取工具箱服务
        /// </summary>
        IToolboxService Service { get; }

        /// <summary>
        /// 工具箱初始化完成时触发事件
        /// </summary>
        event EventHandler Initialized;

        /// <summary>
        /// 资源被释放时触发事件 
        /// </summary>
        event EventHandler Disposing;

        /// <summary>
        /// 初始化工具箱
        /// </summary>
        /// <param name="service">工具箱服务</param>
        void Initialize(IToolboxService service);

    } 
}
