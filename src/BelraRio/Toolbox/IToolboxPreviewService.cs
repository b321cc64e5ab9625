namespace BelraRio.Toolbox
{
    using System.Collections.Generic;
    using BelraRio.Framework;

    /// <summary>
    /// 提供工具箱预览抽象
    /// </summary>
    public interface IToolboxPreviewService : IToolboxSpareService
    {
        /// <summary>
        /// 获取预览器集合
        /// </summary>
        IEnumerable<IPreviewPresenter> PreviewPresenters { get; }

        /// <summary>
        /// 获取预览器的数量
        /// </summary>
        int PreviewPresenterCount { get; }

        /// <summary>
        /// 添加预览器
        /// </summary>
        /// <param name="previewPresenter">预览器</param>        
        void Add(IPreviewPresenter previewPresenter);

        /// <summary>
        /// 移除预览器
        /// </summary>
        /// <param name="previewPresenter">预览器</param>        
        void Remove(IPreviewPresenter previewPresenter);
    }
}
