namespace BelraRio.Toolbox
{
    using System;

    /// <summary>
    /// 提供工具箱定制工具服务的抽象
    /// </summary>
    public interface IToolboxCustomService : IToolboxSpareService
    {
        /// <summary>
        /// 获取或设置设计状态
        /// </summary>
        bool IsDesigning { get; set; }

        /// <summary>
        /// 设计状态被更改是触发事件
        /// </summary>
        event EventHandler IsDesigningChanged;        
        
        /// <summary>
        /// 重置操作被调用时触发事件
        /// </summary>
        event EventHandler Reset;
        
        /// <summary>
        /// 重置工具箱工具
        /// </summary>        
        void ResetTool();                     
    }    
}
