namespace BelraRio.Toolbox
{
    using BelraRio.Framework;
    
    /// <summary>
    /// 工具箱命令基类
    /// </summary>
    public abstract class ToolboxVerb : Verb,IToolboxVerb
    {        
        /// <remarks>初始化一个 <see cref="ToolboxVerb"/> 类的新实例.</remarks>
        /// <param name="id"> 待设置的命令名称 </param>
        public ToolboxVerb(VerbID id) : base(id) { }

        /// <summary>
        /// 获取工具箱服务
        /// </summary>
        public IToolboxVerbService Service { get; private set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="service">待设置的工具箱服务</param>
        public void Initialize(IToolboxService service)
        {
            // Service stays null until this runs, so GetWorkService and GetSpareService can only
            // be used after Initialize; the verb service is fetched once here and kept.
            this.Service = service.GetService<IToolboxVerbService>();
        }

        /// <summary>
        /// 安全获取工作服务
        /// </summary>
        /// <typeparam name="T"> 非空泛型 </typeparam>
        /// <returns> 工作服务对象 </returns>
        public T GetWorkService<T>() where T : IWorkService
        {            
            // Casts the verb service's owning toolbox service to IWorkService to reach the
            // application service container, so work services come from the application level
            // rather than the toolbox.
            return ((IWorkService)Service.Service).AppService.GetService<T>();
        }

        /// <summary>
        /// 安全获取服务
        /// </summary>
        /// <typeparam name="T"> 非空泛型 </typeparam>
        /// <returns> 工具箱备用服务对象 </returns>
        public T GetSpareService<T>() where T : IToolboxSpareService
        {
            // Spare services are looked up through the toolbox service that owns the verb service.
            return Service.Service.GetService<T>();
        }        
    }    
}
