using UnityEngine;

namespace brivetor
{
    /// <summary>
    /// 系统的子类
    /// </summary>
    public class ISubSystem
    {
        /// <summary>
        /// 初始化子类
        /// </summary>
        public virtual void Init() { }
        /// <summary>
        /// 子类每帧更新执行的操作
        /// </summary>
        /// <param name="deltaTime"></param>
        public virtual void Update(float deltaTime) { }

        /// <summary>
        /// 场景切屏逻辑
        /// </summary>
        public virtual void Reset() { }
        /// <summary>
        /// 关闭游戏执行操作
        /// </summary>
        public virtual void Shutdown() { }
    }
}
