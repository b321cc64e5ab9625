namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using BelraRio.Framework;
    using System.Windows;
    
    /// <summary>
    /// 提供工具箱工具栏包装类的抽象
    /// </summary>
    public interface IToolbarWindowWrapper : IToolboxWindowWrapper
    {
        /// <summary>
        /// 获取所有的工具按钮    
        /// </summary> 
        IEnumerable<IPanel> Pads { get; }

        /// <summary>
        /// 获取工具按钮的数量 
        /// </summary> 
        int PadCount { get; }

        /// <summary>
        /// 获取当前拖拽标记的索引
        /// </summary>
        int CurrentDragIndex { get; }

        /// <summary>
        /// Whether the toolbar accepts dragged tool buttons as drop targets.
        /// </summary>
        bool AllowDrop { get; set; }

        /// <summary>
        /// Whether toolbar buttons wrap onto more than one line.
        /// </summary>
        bool IsMultiLine { get; set; }

        /// <summary>
        /// 事件预先被调用
        /// </summary>
        event EventHandler PreActived;

        /// <summary>
        /// 拖动工具按钮触发事件
        /// </summary>
        event EventHandler<DragEventArgs> Draging;

        /// <summary>
        /// Raised when a dragged tool button is dropped on the toolbar, carrying the WPF drag data.
        /// </summary>
        event EventHandler<DragEventArgs> Droped;

        /// <summary>
        /// Raised when the user starts dragging a tool button.
        /// </summary>
        event EventHandler ButtonDrag;
    
        /// <summary>
        /// 根据名称获取工具按钮对象
        /// </summary>
        /// <param name="name">工具按钮名称</param> 
        IPanel GetPanel(string name);
    }
}
