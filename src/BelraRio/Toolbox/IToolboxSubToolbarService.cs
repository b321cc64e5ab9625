namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using BelraRio.Framework;
    
    /// <summary>
    /// 定义工具箱子工具栏服务的功能
    /// </summary>
    public interface IToolboxSubToolbarService : IToolboxSpareService 
    {
        /// <summary>
        /// 获取工具箱子工具栏的工具数量
        /// </summary>        
        int ToolCount { get; }

        /// <summary>
        /// 获取工具箱子工具栏的所有工具
        /// </summary>
        IEnumerable<Tool> Tools { get; }

        /// <summary>
        /// 获取工具箱子工具栏使用中的组ID
        /// </summary>
        string ActiveGroup { get; }

        /// <summary>
        /// 获取工具箱子工具栏的所有组ID
        /// </summary>        
        IEnumerable<string> Groups { get; }

        /// <summary>
        /// 获取工具箱子工具栏的组数量
        /// </summary>
        int GroupCount { get; }

        /// <summary>
        /// 工具箱子工具栏的工具被单击时触发事件
        /// </summary>
        event EventHandler<ToolEventArgs> Click;
        
        /// <summary>
        /// 工具箱子工具栏即将显示时触发事件
        /// </summary>
        event EventHandler Showing;
        
        /// <summary>
        /// 工具箱子工具栏已经显示时触发事件
        /// </summary>
        event EventHandler Shown;

        /// <summary>
        /// 工具箱子工具栏即将关闭时触发事件
        /// </summary>
        event EventHandler Closing;

        /// <summary>
        /// 工具箱子工具栏已经关闭时触发事件
        /// </summary>
        event EventHandler Closed;

        /// <summary>
        /// 工具栏状态发生更改时触发事件
        /// </summary>
        event EventHandler StateUpdated;
        
        /// <summary>
        /// 为工具箱子工具栏添加一组新的工具
        /// </summary>
        /// <param name="groupID">组ID</param>
        /// <param name="tools">工具集合</param>
        void AddSubToolbar(string groupID, List<Tool> tools);

        /// <summary>
        /// 根据组ID获取工具箱子工具栏的工具列表
        /// </summary>
        /// <param name="groupID">组ID</param>
        /// <returns>工具集合</returns>
        IEnumerable<Tool> GetSubToolbar(string groupID);
                                                                       
        /// <summary>
        /// 打开工具箱子工具栏的组
        /// </summary>
        /// <param name="groupID">组ID</param>
        void OpenSubToolbar(string groupID);        
        
        /// <summary>
        /// 关闭工具箱子工具栏的组
        /// </summary>        
        void CloseSubToolbar();             

        /// <summary>
        /// 更新工具箱子工具栏的状态
        /// </summary>      
        void UpdateStatus();

        /// <summary>
        /// Returns the sub-toolbar button for the given tool ID; callers can check with
        /// ContainsButton first when the tool may not be in any sub-toolbar group.
        /// </summary>
        IToolbarButton GetButton(string toolID);

        /// <summary>
        /// Reports whether any sub-toolbar button exists for the given tool ID.
        /// </summary>
        bool ContainsButton(string toolID);

        /// <summary>
        /// Replaces the displayed content of the sub-toolbar button with the given tool ID with a
        /// WPF element.
        /// </summary>
        void SetContent(string ToolID, FrameworkElement content);
    }
}
