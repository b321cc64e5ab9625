namespace BelraRio.Toolbox
{
    using System;
    
    /// <summary>
    /// 定义工具箱组件的功能
    /// </summary>
    public interface IToolboxComponent : IDisposable
    {
        /// <summary>
        /// 获取服务级工具箱服务
        /// </summary>
        IToolboxService Service { get; }

        /// <summary>
        /// 初始化服务化工具箱
        /// </summary>
        /// <param name="service">服务级工具箱服务</param>
        void Initialize(IToolboxService service);
    }
}
