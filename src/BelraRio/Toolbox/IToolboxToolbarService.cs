namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using BelraRio.Framework;

    /// <summary>
    /// 提供工具箱工具栏服务的抽象接口
    /// </summary>    
    public interface IToolboxToolbarService : IToolboxSpareService
    {
        /// <summary>
        /// 获取工具栏的工具
        /// </summary>
        IEnumerable<Tool> Tools { get; }

        /// <summary>
        /// 获取工具栏的工具数量
        /// </summary>
        int ToolCount { get; }

        /// <summary>
        /// 工具箱栏服务的工具被点击时触发绑定事件
        /// </summary>
        event EventHandler<ToolEventArgs> Click;
                
        /// <summary>
        /// 工具箱栏服务的工具状态更改完成时触发事件
        /// </summary>
        event EventHandler<ToolChangedArgs> ToolChanged;
        
        /// <summary>
        /// 工具箱栏服务的工具状态更改时触发事件
        /// </summary>
        event EventHandler<ToolChangedArgs> ToolChanging;
                       
        /// <summary>
        /// 工具栏的状态更改时触发事件
        /// </summary>
        event EventHandler StateUpdated;

        /// <summary>
        /// 将一个工具添加到工具箱栏服务的末尾
        /// </summary>
        /// <param name="tool">待添加的工具</param>
        void Add(Tool tool);

        /// <summary>
        /// 将指定的工具移除
        /// </summary>
        /// <param name="toolId">指定工具的Id</param>
        void Remove(string toolId);

        /// <summary>
        /// 清除工具箱栏服务上面包含的所有工具
        /// </summary>
        void Clear();

        /// <summary>
        /// 根据所给工具的ID来获取该工具按钮
        /// </summary>
        /// <param name="toolId">所给工具的ID</param>
        IToolbarButton GetButton(string toolId);

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        void UpdateStatus();

        /// <summary>
        /// 返回工具栏列表中第一个出现的参数值
        /// </summary>
        /// <param name="toolId">指定按钮Id(工具ID)</param>
        int IndexOf(string toolId);

        /// <summary>
        /// 在指定索引位置插入的元素
        /// </summary>
        void Insert(Tool tool,int index);
    }
}
