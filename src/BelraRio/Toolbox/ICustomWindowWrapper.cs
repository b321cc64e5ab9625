namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using BelraRio.Framework;

    /// <summary>
    /// <see cref="CustomWindow"/> 事件参数接口类
    /// </summary>
    public interface ICustomWindowWrapper : IToolboxWindowWrapper
    {
        /// <summary>
        /// 获取 <see cref="BelraRio.Framework.Tool"/> 集合
        /// </summary>
        IList<Tool> Tools { get; }
        
        /// <summary>
        /// 获取或设置有效工具
        /// </summary>
        IEnumerable<string> ValidTools { get; set; }
        
        /// <summary>
        /// 设置或获取开关状态
        /// </summary>
        bool SwitchEnable { get; set; }

        /// <summary>
        /// Whether the custom tool window lays its tools out on more than one line.
        /// </summary>
        bool IsMultiLine { get; set; }

        /// <summary>
        /// 恢复时触发事件
        /// </summary>
        event EventHandler Restored;
        
        /// <summary>
        /// 双击时触发事件
        /// </summary>
        event EventHandler<CustomToolArgs> DoubleClick;
             
        /// <summary>
        /// Raised when a tool is removed from the custom window.
        /// </summary>
        event EventHandler Removed;

        /// <summary>
        /// Raised when the window switches between single-line and multi-line layout.
        /// </summary>
        event EventHandler SwitchMultiLine;
        /// <summary>
        /// 更新状态
        /// </summary>
        void Update();
    }
}
