namespace BelraRio.Toolbox
{
    using System;
    using System.Collections.Generic;
    using BelraRio.Framework;
    
    /// <summary>
    /// 工具箱命令服务接口类
    /// </summary>
    public interface IToolboxVerbService : IToolboxSpareService 
    {
        /// <summary>
        /// 获取工具箱命令集合
        /// </summary>       
        IEnumerable<IToolboxVerb> Verbs { get; }
        
        /// <summary>
        /// 获取工具箱命令数量
        /// </summary>        
        int VerbCount { get; }
        
        /// <summary>
        /// 执行完毕
        /// </summary>
        event EventHandler<VerbExecutedEventArgs> Executed;
                
        /// <summary>
        /// 添加工具箱命令
        /// </summary>
        /// <param name="verb"> 待添加的工具箱命令 </param>
        void Add(IToolboxVerb verb);

        /// <summary>
        /// 移除工具箱命令
        /// </summary>
        /// <param name="verbID"> 待移除的工具箱命令ID </param>       
        void Remove(VerbID verbID);
        
        /// <summary>
        /// 按命令ID获取工具箱命令
        /// </summary>
        /// <param name="verbID"> 命令ID </param>
        /// <returns> 工具箱命令对象 </returns>        
        IToolboxVerb GetVerb(VerbID verbID);

        /// <summary>
        /// 执行由ID指定的命令
        /// </summary>    
        /// <param name="verbID"> 命令ID </param>   
        /// <param name="args"> 待执行对象的参数 </param>
        void Execute(VerbID verbID, object args);
    }
}
