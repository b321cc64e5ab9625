namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using BelraRio.Framework;

    /// <summary>
    /// 提供工具箱服务的抽象接口
    /// </summary>    
    public interface IToolboxService : IWorkService, ICommander 
    {
        /// <summary>
        /// 获取所有的备用服务
        /// </summary>
        IEnumerable<IToolboxSpareService> SpareServices { get; }

        /// <summary>
        /// 获取备用服务数量
        /// </summary>
        int SpareServiceCount { get; }

        /// <summary>
        /// 获取或设置可见属性
        /// </summary>
        Visibility Visibility { get; set; }

        /// <summary>
        /// 可见的状态值被更改时触发事件
        /// </summary>
        event EventHandler VisibilityChanged;        

        /// <summary>
        /// 关闭时触发事件 
        /// </summary>
        event EventHandler Closing;

        /// <summary>
        /// 获取指定的备用服务
        /// </summary>     
        /// <typeparam name="T">备用服务类型</typeparam>
        /// <returns><see cref="IToolboxSpareService"/></returns>
        T GetService<T>() where T : IToolboxSpareService;
    }

}
