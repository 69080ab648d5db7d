using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ApolloTdr;

namespace Apollo
{
/***************Apollo数据结构定义***************/
//common 状态枚举
/// <summary>
/// 网络连接状态
/// </summary>
public enum NetworkState
{
	/// <summary>
	/// 网络不可达
	/// </summary>
    NotReachable = 0,
	/// <summary>
	/// 2G/3G/4G蜂窝移动数据连接可达
	/// </summary>
    ReachableViaWWAN = 1,
	/// <summary>
	/// WIFI连接可达
	/// </summary>
    ReachableViaWiFi = 2,
	/// <summary>
	/// 其他网络连接（这种情况出现不知道什么场合，如果出现按意外处理，兼容处理）
	/// </summary>
    ReachableViaOthers = 3
};

//mid 消息类型枚举
public enum MethodID
{
	/// <summary>
	/// No explicit values, so OnDataRecvedProc is 0 and OnUdpDataRecvedProc is 1; inserting a
	/// member shifts the one after it.
	/// </summary>
	OnDataRecvedProc,
	OnUdpDataRecvedProc
}

/// <summary>
/// The svrFlag fields store this as a plain int, so compare by casting, e.g. (SvrFlag)node.svrFlag
/// == SvrFlag.Hot.
/// </summary>
public enum SvrFlag
{
	NoFlag = 0,	//无标记
	New = 1,	//最新
	Recommend = 2,	//推荐
	Hot = 3	//最热
}

/// <summary>
/// Same fields in the same order as TdirTreeNode, minus the role list. Field order sets the
/// marshalled layout, so keep the two in step.
/// </summary>
public struct SubTdirTreeNode
{
	//该节点的索引
	public int nodeID;
	//该节点的父包节点索引
	//如果该节点是叶子节点时，pCltAttr -> attr1 populated from the server 
	//the higher 16 bits (31~16) are used to calculate percent , and the lower 16 bits (15 - 0) are used to specify colors.
	public int parentID;
	//该节点的类型标识
	public int flag;
	//该节点的名字
	[MarshalAs(UnmanagedType.LPStr)]
	public string name;
	//该节点的状态
	public int status;
	public int nodeType;
	
	/// <summary>
	/// Holds a SvrFlag value as an int.
	/// </summary>
	public int svrFlag;
	/// <summary>
	/// 静态信息
	/// </summary>
	public TdirStaticInfo staticInfo;
	/// <summary>
	/// 动态信息
	/// </summary>
	public TdirDynamicInfo dynamicInfo;
}

public struct TdirDynamicInfo
{
	/// <summary>
	/// 应用自定义属性
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public string appAttr;
	/// <summary>
	/// 链接地址
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public string connectUrl;
	/// <summary>
	/// Ping地址
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public string pingUrl;
} ;


/// <summary>
/// appBuff is marshalled inline as exactly 512 bytes, so SizeConst fixes this struct's native size.
/// </summary>
public struct TdirServiceTable
{
	public uint   updateTime ;                      //更新时间
	public uint   bitMap;                          //位图，表示用户有权限访问的树节点
	public uint   userAttr;                        //用户附加属性
	public int    zoneID;                          //用户有权限访问的服务器ID
	public uint   appLen;                          //out, Lua脚本
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
    public byte[] appBuff;
} ;

public struct TdirStaticInfo
{
	/// <summary>
	/// Split as the parentID comment describes, 0x003200FF gives (cltAttr &gt;&gt; 16) &amp; 0xFFFF
	/// = 50 and cltAttr &amp; 0xFFFF = 255. The mask is needed because &gt;&gt; on a negative int
	/// copies the sign bit.
	/// </summary>
	public int cltAttr;           //attr1 populated from the server
	public int cltAttr1;          //dwAtt2 populated from the server
	[MarshalAs(UnmanagedType.LPStr)]
	public string appAttr;        //应用自定义属性
	[MarshalAs(UnmanagedType.LPStr)]
	public string curVersion;     //该分支的客户端当前版本
	public int windowAttr;        //To be compatible with the older version
	public int appID;          //gateSvrID
	public int cltFlag;           //flag populated from the server
	public uint bitmapMask;    //组件掩码，指定用户拥有哪个组件的权限
	[MarshalAs(UnmanagedType.LPStr)]
	public string virConnUrl;     //版本网关地址
} ;

public struct TdirTreeNode
{
	//该节点的索引
	public int nodeID;
	//该节点的父包节点索引
	//如果该节点是叶子节点时，pCltAttr -> attr1 populated from the server 
	//the higher 16 bits (31~16) are used to calculate percent , and the lower 16 bits (15 - 0) are used to specify colors.
	public int parentID;
	//该节点的类型标识
	public int flag;
	//该节点的名字
	[MarshalAs(UnmanagedType.LPStr)]
	public string name;
	//该节点的状态
	public int status;
	public int nodeType;
	
	public int svrFlag;
	/// <summary>
	/// 静态信息
	/// </summary>
	public TdirStaticInfo staticInfo;
	/// <summary>
	/// 动态信息
	/// </summary>
	public TdirDynamicInfo dynamicInfo;
	/// <summary>
	/// default(TdirTreeNode) leaves this null, so check it before iterating.
	/// </summary>
	public List<TdirUserRoleInfo> userRoleInfo;
};

/// <summary>
/// roleLevel is marshalled as a string, not a number. appBuff is an inline 256-byte array.
/// </summary>
public struct TdirUserRoleInfo
{
	/// <summary>
	/// 登录区服
	/// </summary>
	public int zoneID;
	/// <summary>
	/// 登录角色ID
	/// </summary>
	public ulong roleID;
	/// <summary>
	/// 上次登录时间
	/// </summary>
	public uint lastLoginTime;
	/// <summary>
	/// 角色名
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public string roleName;
	/// <summary>
	/// 角色等级
	/// </summary>
	[MarshalAs(UnmanagedType.LPStr)]
	public string roleLevel;
	/// <summary>
	/// 应用自定义属性长度
	/// </summary>
	public uint appLen;
	/// <summary>
	/// 应用自定义属性
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
	public byte[] appBuff;
};

//区服树数据,用户权限数等,成功后返回该对象
public struct TreeCommonData
{
	//电信，联通isp
	public int ispCode;
	//省份code
	public int provinceCode;
};

//查询数据,成功后返回该对象
public struct QueryValue
{
	/// <summary>
	/// default(QueryValue) leaves value null, and copying the struct shares the same List instance.
	/// </summary>
	public long errCode;
	[MarshalAs(UnmanagedType.LPStr)]
	public String errString;
	public List<DnValue> value;
}

/// <summary>
/// NetworkStateChanged and NetworkStateChangedNotify share a signature but are distinct delegate
/// types, so an instance of one cannot be assigned to the other.
/// </summary>
public delegate void NetworkStateChanged(NetworkState state);

public delegate void NetworkStateChangedNotify(NetworkState state);

public delegate void ProcessQueryResult(QueryValue queryValue);

//通用透传回调函数
public delegate void RawMessageHandler(RawMessageEventArgs args);

/// <summary>
/// The numbers are explicit, so reordering the members does not change their values.
/// </summary>
internal enum TalkerMessageType
{
	Notice = 0,
	Request = 1,
	Response = 2
}

internal delegate void TalkerMessageHandler(object request, TalkerEventArgs e);

internal delegate void TalkerMessageWithoutReceiptHandler(ApolloTdr.IUnpackable resp);

/// <summary>
/// receipt is passed by ref so the handler can replace the object the caller sees.
/// </summary>
internal delegate void TalkerMessageWithReceiptHandler(ApolloTdr.IUnpackable resp, ref ApolloTdr.IPackable receipt);

//新版的监听回调
public delegate void TalkerMessageHandler<T>(object request, TalkerEventArgs<T> e) where T : ApolloTdr.IUnpackable;

public delegate void TalkerMessageWithoutReceiptHandler<TResp>(TResp resp) where TResp : ApolloTdr.IUnpackable;

/// <summary>
/// The constraints make the response unpackable and the receipt packable at compile time, with no
/// cast needed.
/// </summary>
public delegate void TalkerMessageWithReceiptHandler<TResp, TReceipt>(TResp resp, ref TReceipt receipt) where TResp : ApolloTdr.IUnpackable where TReceipt : ApolloTdr.IPackable;

/***************IOS 回调函数定义 start***************/
public delegate void OnReceivedPushNotifyHandle(string alertDesc);

public delegate void OnApolloPayInitHandle(ApolloResult result);
public delegate void OnApolloPaySvrEvenHandle(ApolloBufferBase payResponseInfo);

public delegate void OnApolloShareEvenHandle(ApolloShareResult shareResponseInfo);

public delegate void OnWebviewNotifyHandle(int flag, String desc);

public delegate void OnQueryWXGroupStatusNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnCreateWXGroupNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnJoinWXGroupNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnBindGroupNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnUnbindGroupNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnAddWXCardNotifyHandle(ApolloCardResult cardRet);

public delegate void OnCrashExtMessageNotifyHandle();

public delegate void OnLocationNotifyHandle(ApolloRelation aRelation);

public delegate void OnLocationGotNotifyHandle(ApolloLocation aRelation);

public delegate void OnRelationNotifyHandle(ApolloRelation aRelation);

public delegate void OnFeedbackNotifyHandle(int flag, String desc);
public delegate void OnQueryGroupInfoNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnQueryGroupKeyNotifyHandle(ApolloGroupResult groupRet);

public delegate void OnSnsGroupNotifyHandle(ApolloGroupResult groupRet);
/***************IOS 回调函数定义 end***************/

/***************Apollo数据结构定义***************/

/**************Apollo 外部事件handler定义*************/

//回包处理
public delegate void OnRespondHandler(IApolloHttpResponse rsp, ApolloResult rst);
/***************Apollo 外部事件handler定义**************/

/**************内部事件handler定义*************/
public delegate void RecvedDataHandler();
public delegate void RecvedUdpDataHandler();

public delegate void RouteChangedEventHandler(ulong serverId);

public delegate void ReconnectEventHandler(ApolloResult result);

/// <summary>
/// No explicit values: each member's number is its position from 0, so inserting one renumbers
/// every member after it.
/// </summary>
public enum SystemPermission{
	 READ_CALENDAR,
	 WRITE_CALENDAR,
     CAMERA,
     READ_CONTACTS,
     WRITE_CONTACTS,
     GET_ACCOUNTS,
     ACCESS_FINE_LOCATION,
     ACCESS_COARSE_LOCATION,
     RECORD_AUDIO,
     READ_PHONE_STATE,
     CALL_PHONE,
     READ_CALL_LOG,
     WRITE_CALL_LOG,
     ADD_VOICEMAIL,
     USE_SIP,
     PROCESS_OUTGOING_CALLS,
     BODY_SENSORS,
     SEND_SMS,
     RECEIVE_SMS,
     READ_SMS,
     RECEIVE_WAP_PUSH,
     RECEIVE_MMS,
     READ_EXTERNAL_STORAGE,
     WRITE_EXTERNAL_STORAGE
};

/**************内部事件handler定义*************/

public delegate void RefreshAccessTokenHandler(ApolloResult result, List<ApolloToken> tokenList);
public delegate void RealNameAuthHandler(ApolloRealNameAuthResult result);

/// <summary>
/// The arguments are raw native pointers; reading them as strings needs the Marshal helpers.
/// </summary>
internal delegate void TXPerformSelectorDelegate(System.IntPtr selector);

internal delegate void UnitySendMessageDelegate(System.IntPtr obj, System.IntPtr method, System.IntPtr msg);

}
