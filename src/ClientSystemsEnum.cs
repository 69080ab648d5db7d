using UnityEngine;

/// <summary>
/// Values count up from ServicesBegin = 0, so inserting a member renumbers every system after it.
/// </summary>
enum ClientSystemsEnum
{
	ServicesBegin = 0,
	EventManger,			//事件管理器
	DataConfigMgr,			//数据配置管理
	GUIManager,				//UI管理
	GameStageManager,		//场景管理
	AnimationManager,		//动画管理
	GuideSystemManager,		//新手引导系统
    ClientDataStore,        //客户端本地数据
	MemoryPool,				//内存池
    NetworkTextureManager,   //网络纹理管理
	EffectManager,			//特效管理
	StageResourceLoad,		//场景资源加载
	GameModeDataMgr,		//游戏数据管理
	GamePayManager,			//游戏支付管理
	GameMidasPayManager,	//米大师服务器下单管理
	PushMessageMgr,			//推送消息管理
	UIStack,				//UI栈管理器
	UIQueue,				//UI队列管理器
	HolidayMgr,				//新手任务管理器
	RomoteControlManager,   //远程控制管理
	CardGameModeDataMgr,    //游戏卡片模式数据管理器
	CardAnimationManager,   //卡片动画管理器
};
