namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using BelraRio.Framework;

    /// <summary>
    /// 提供工具箱右击菜单服务的抽象
    /// </summary>
    public interface IToolboxContextMenuService : IToolboxSpareService
    {        
        /// <summary>
        /// 获取所有右击菜单的可点击选项
        /// </summary>
        IEnumerable<Tool> Tools { get; }

        /// <summary>
        /// 获取右击菜单的选项数量
        /// </summary>
        int ToolCount { get; }

        /// <summary>
        /// 右击菜单选项被点击触发事件
        /// </summary>
        event EventHandler<ToolEventArgs> Click;
        
        /// <summary>
        /// 添加右击菜单可点击选项
        /// </summary>
        /// <param name="contextMenuName">右击菜单名称</param>
        /// <param name="item">可点击选项</param>
        void Add(string contextMenuName, Tool item);

        /// <summary>
        /// 根据右击菜单名称获取右击菜单 
        /// </summary>
        /// <param name="contextMenuName">右击菜单名称</param>
        /// <returns>右击菜单</returns>
        ContextMenu Get(string contextMenuName);
        
        /// <summary>
        /// 更新右击菜单的信息
        /// </summary>
        /// <param name="contextMenuName">右击菜单名称</param>
        void UpdateStatus(string contextMenuName);
        
        /// <summary>
        /// 更新右击菜单的信息
        /// </summary>
        void UpdateContent();

        /// <summary>
        /// 修改菜单文本
        /// </summary>
        /// <param name="VerbID">菜单的VerbID</param>
        /// <param name="newText">修改之后的文本</param>
        void ModifyText(string VerbID, string newText);
    }
}
