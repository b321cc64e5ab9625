namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using BelraRio.Framework;

    /// <summary>
    /// 定义ToolboxUIService 的接口
    /// </summary>
    public interface IToolboxUIService : IToolboxSpareService
    {
        /// <summary>
        /// 获取或设置工具箱工具栏窗体包装类
        /// </summary>
        /// <value>工具箱工具栏窗体包装类</value>
        IToolbarWindowWrapper Window { get; set; }        

        /// <summary>
        /// 获取通知栏图像是否已启动
        /// </summary>     
        bool IsFiring { get; }

        /// <summary>
        /// 获取或设置横竖排列工具箱
        /// </summary>
        HorizontalAlignment Alignment { get; set; }

        /// <summary>
        /// 取得或设置该工具箱服务的位置
        /// </summary>
        Point Location { get; set; }

        /// <summary>
        /// 返回或设置该工具箱的窗口隐藏状态
        /// </summary>
        bool IsHide { get; set; }        

        /// <summary>
        /// 取得该工具箱服务的控件
        /// </summary>
        IEnumerable<UIElement> Controls { get; }
        
        /// <summary>
        /// 取得该工具箱服务的控件个数
        /// </summary>
        int ControlCount { get; }

        
        /// <summary>
        /// 当通知栏图像启动时事件曝光
        /// </summary>
        event EventHandler NotifyIconFired;
        
        /// <summary>
        /// 当工具箱服务即将Show时事件曝光
        /// </summary>
        event EventHandler Showing;
        
        /// <summary>
        /// 工具箱服务show之后，事件曝光
        /// </summary>
        event EventHandler Showed;

        /// <summary>
        /// 工具箱服务即将关闭时，事件曝光
        /// </summary>
        event EventHandler Closing;

        /// <summary>
        /// 工具箱服务关闭时，事件曝光
        /// </summary>
        event EventHandler Closed;

        /// <summary>
        /// 工具箱服务将要折叠时，事件曝光
        /// </summary>
        event EventHandler Collapsing;
        
        /// <summary>
        /// 工具箱服务被折叠时，事件曝光
        /// </summary>
        event EventHandler Collapsed;

        /// <summary>
        /// Alignment发生改变时，事件曝光
        /// </summary>
        event EventHandler AlignmentChanged;
        
        /// <summary>
        /// 工具箱服务的窗口被显示出来
        /// </summary>
        void Show();

        /// <summary>
        /// 工具箱服务的窗口被折叠
        /// </summary>
        void Collapse();

        /// <summary>
        /// 工具箱服务的窗口被关闭
        /// </summary>
        void Close();

        /// <summary>
        /// 工具箱服务的窗口被隐藏
        /// </summary>
        void Hide();
        
        /// <summary>
        ///  工具箱服务的窗口被取消隐藏
        /// </summary>
        void UnHide();

        /// <summary>
        /// 曝光工具箱services的Notifyificon
        /// </summary>    
        void NotifyIconShow(ContextMenu menu);

        /// <summary>
        /// 根据Id取得工具箱服务的控件
        /// </summary>    
        T GetControl<T>(string Id) where T : UIElement;
        

        /// <summary>
        /// 获取工具箱服务的窗口对象
        /// </summary>   
        T GetWindow<T>() where T : IToolboxWindowWrapper;

    }
}
