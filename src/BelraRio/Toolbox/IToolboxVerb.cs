namespace BelraRio.Toolbox
{
    using BelraRio.Framework;

    /// <summary>
    /// 工具箱命令对象接口类
    /// </summary>
    public interface IToolboxVerb : IVerb
    {
        /// <summary>
        /// 获取工具箱命令服务
        /// </summary>
        IToolboxVerbService Service { get; }

        /// <summary>
        /// 初始化工具箱命令对象            
        /// </summary>
        /// <param name="service"> 工具箱命令服务 </param>
        void Initialize(IToolboxService service);
    }

}
