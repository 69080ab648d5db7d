/*
 * Holds the string keys a UI layer can use to find child objects by name, one static class per
 * view, plus shared enums, a parameterless callback type and the data record for iPhone X screen
 * adaptation. Each constant's value is spelled the same as its identifier, so renaming an object
 * in a prefab means changing the string value, not only the field name. Because these are const
 * fields, C# copies the values into every calling site when it compiles. The layer enum's values
 * are read as layer indices, and the adaptation struct pairs a target Transform with an offset
 * whose meaning depends on the chosen type.
 */
using UnityEngine;
using System;
using sellafen;


namespace brivetor
{
    /// <summary>
    /// The members take the implicit values 0, 1 and 2, so if they are ever saved or sent as
    /// integers, reordering or inserting members changes what stored numbers mean.
    /// </summary>
    public enum UpdateServerType
    {
        MiddleServer,
        ProductionServer,
        TasteServer
    }

    /// <summary>
    /// Any method or lambda with no parameters and no return value fits this type; invoking a null
    /// instance throws NullReferenceException, so callers must check for null or use ?.Invoke().
    /// </summary>
    public delegate void VoidCallback();

    /// <summary>
    /// Object names for the chapter unlock dialog, arranged as three alternative panels that each
    /// have their own content root and buttons, marked by the suffixes 1, 2 and 3.
    /// </summary>
    public static  class UNN_UnlockChapterUIView
    {

        /// <summary>
        /// Each value here must exactly match a child object name in the dialog's prefab, since a
        /// lookup by a misspelled or case-changed name finds nothing.
        /// </summary>
        public const string m_BGButton = "m_BGButton";
        public const string m_CloseButton = "m_CloseButton";
        public const string m_NameText = "m_NameText";
        public const string m_CoinEnough = "m_CoinEnough";
        public const string m_Content = "m_Content";
        public const string m_CancelBtn1 = "m_CancelBtn1";
        public const string m_OKBtn1 = "m_OKBtn1";
        public const string m_OKText1 = "m_OKText1";
        public const string m_FreeBtn = "m_FreeBtn";                //免费按钮
        public const string m_FreeText = "m_FreeText";
        public const string m_FreeBtnEffect = "m_FreeBtnEffect";
        public const string m_CoinNotEnough = "m_CoinNotEnough";
        public const string m_Content2 = "m_Content2";
        public const string m_TimeText = "m_TimeText";
        public const string m_OKBtn2 = "m_OKBtn2";
        public const string m_OKText2 = "m_OKText2";
        public const string m_CancelBtn2 = "m_CancelBtn2";
        public const string m_NoCoin = "m_NoCoin";
        public const string m_Content3 = "m_Content3";
        public const string m_OKBtn3 = "m_OKBtn3";
        public const string m_OKText3 = "m_OKText3";
        public const string m_NewGuideEffect = "m_NewGuideEffect";

    }


    /// <summary>
    /// Object names for the story line editor view, which adds tool controls such as save, check,
    /// sort and create on top of the normal story line view's names.
    /// </summary>
    public static class UNN_StoryLineEditorUIView
    {
        public const string m_ReturnBtn = "m_ReturnBtn";
        public const string m_ReturnText = "m_ReturnText";
        public const string m_CoinNum = "m_CoinNum";
        public const string m_Content = "m_Content";
        public const string m_PosPicParent = "m_PosPicParent";
        public const string m_LocalPosBtn = "m_LocalPosBtn";
        public const string m_LocalPosBtnAnimator = "m_LocalPosBtnAnimator";
        public const string m_HelpBtn = "m_HelpBtn";
        public const string m_ChapterBtn = "m_ChapterBtn";
        public const string m_ChapterName = "m_ChapterName";
        public const string m_ChapterBtnEffect = "m_ChapterBtnEffect";
        public const string m_ChapterRedPoint = "m_ChapterRedPoint";
        public const string m_TanSuoDu = "m_TanSuoDu";
        public const string m_JinDu = "m_JinDu";
        public const string m_Gift = "m_Gift";
        public const string m_TanSuoDuText = "m_TanSuoDuText";
        public const string m_TipTemp = "m_TipTemp";
        public const string m_PlayedEndNode = "m_PlayedEndNode";
        public const string m_UpdateNodeState = "m_UpdateNodeState";
        public const string m_SaveJson = "m_SaveJson";
        public const string m_CheckData = "m_CheckData";
        public const string m_CheckPosPic = "m_CheckPosPic";
        public const string m_SortInit = "m_SortInit";
        public const string m_InputField = "m_InputField";
        public const string m_Create = "m_Create";
        public const string m_SaveToggle = "m_SaveToggle";
        public const string m_Save = "m_Save";
        public const string m_Update = "m_Update";
        public const string m_Stick = "m_Stick";
        public const string m_UpdatePrefab = "m_UpdatePrefab";
        public const string m_NormAngle = "m_NormAngle";
        public const string m_MergePoints = "m_MergePoints";
        public const string m_LocalPosPic = "m_LocalPosPic";
        public const string m_LocalBtnDingWei = "m_LocalBtnDingWei";
        public const string m_LocalBtnPlay = "m_LocalBtnPlay";


        /// <summary>
        /// These two names have no counterpart in UNN_StoryLineUIView, so only the editor view's
        /// prefab needs these objects.
        /// </summary>
        public const string m_GeEnd = "m_GeEnd";
        public const string m_TotalEnd = "m_TotalEnd";

    }


    /// <summary>
    /// Many keys here have the same value as in UNN_StoryLineEditorUIView, for example
    /// m_ChapterBtn, so both views can use the same child names and share lookup code.
    /// </summary>
    public static class UNN_StoryLineUIView
    {

        public const string m_Grid = "m_Grid";
        public const string m_PersonInfo = "m_PersonInfo";
        public const string m_PersonInfoDecs = "m_PersonInfoDecs";
        public const string m_CoinImage = "m_CoinImage";
        public const string m_CoinNum = "m_CoinNum";
        public const string m_ReturnText = "m_ReturnText";
        public const string m_PlayedEndNode = "m_PlayedEndNode";

        /// <summary>
        /// Names are used exactly as they are spelled in the prefab; correcting the spelling here
        /// alone would break the lookup.
        /// </summary>
        public const string m_PanelFirendsSimple = "m_PanelFirendsSimple";
        public const string m_NoItem = "m_NoItem";
        public const string m_NoIcon = "m_NoIcon";
        public const string m_btnRankMask = "m_btnRankMask";
        public const string m_buttonBack = "m_buttonBack";
        public const string m_RankBtnClose = "m_RankBtnClose";

        public const string m_LocalPosBtn = "m_LocalPosBtn";
        public const string m_LocalPosBtnAnimator = "m_LocalPosBtnAnimator";
        public const string m_HelpBtn = "m_HelpBtn";
        public const string m_ChapterBtn = "m_ChapterBtn";
        public const string m_ChapterName = "m_ChapterName";
        public const string m_ChapterBtnEffect = "m_ChapterBtnEffect";
        public const string m_ChapterRedPoint = "m_ChapterRedPoint";
        public const string m_TanSuoDu = "m_TanSuoDu";
        public const string m_JinDu = "m_JinDu";
        public const string m_Gift = "m_Gift";
        public const string m_TanSuoDuText = "m_TanSuoDuText";
        public const string m_TipTemp = "m_TipTemp";
        public const string m_LocalPosPic = "m_LocalPosPic";
        public const string m_LocalBtnDingWei = "m_LocalBtnDingWei";
        public const string m_LocalBtnPlay = "m_LocalBtnPlay";

        public const string m_BGEffect = "m_BGEffect";
    

    }


    /// <summary>
    /// A single close-button key, which is enough for a help panel whose only interaction is
    /// dismissal.
    /// </summary>
    public static class UNN_StoryLineHelpUIView
    {
        public const string m_BtnClose = "m_BtnClose";
    }



	/// <summary>
	/// Object names for the world ranking view, grouped into explore rankings and egg rankings,
	/// each with day, week and global variants.
	/// </summary>
	public static class UNN_WorldRankUIView
	{ 
		public const string m_right = "m_right";
		public const string m_btnEggShop = "m_btnEggShop";
		public const string m_texteggNum = "m_texteggNum";
		public const string m_btnFlowerShop = "m_btnFlowerShop";
		public const string m_textflowerNum = "m_textflowerNum";
		public const string m_BtnClose = "m_BtnClose";
		public const string m_toggleGroup = "m_toggleGroup";
		public const string m_btnExplor = "m_btnExplor";
		public const string m_imgCharacterRedPoint = "m_imgCharacterRedPoint";
		public const string m_btnFlower = "m_btnFlower";
		public const string m_imgHiddenVideotRedPoint = "m_imgHiddenVideotRedPoint";
		public const string m_btnEgg = "m_btnEgg";
		public const string m_imgAchievementRedPoint = "m_imgAchievementRedPoint";
		public const string m_explorRoot = "m_explorRoot";
		public const string m_globalExplor = "m_globalExplor";
		public const string m_weekExplor = "m_weekExplor";
		public const string m_dayExplor = "m_dayExplor";
		public const string m_selfNick = "m_selfNick";
		public const string m_selfRank = "m_selfRank";
		public const string m_selfHistoryRank = "m_selfHistoryRank";
		public const string m_selfExplor = "m_selfExplor";
		public const string m_selfFlowerCount = "m_selfFlowerCount";
		public const string m_selfEggCount = "m_selfEggCount";
		public const string m_GlobalExplorList = "m_GlobalExplorList";
		public const string m_eggRoot = "m_eggRoot";
		public const string m_dayEgg = "m_dayEgg";
		public const string m_weekEgg = "m_weekEgg";
		public const string m_globalEgg = "m_globalEgg";
		public const string m_priceRandTodayCountLabel = "m_priceRandTodayCountLabel";
		public const string m_todayItemIcon = "m_todayItemIcon";
		public const string m_todayEggCount = "m_todayEggCount";
		public const string m_priceRandWeekCountLabel = "m_priceRandWeekCountLabel";
		public const string m_weekItemIcon = "m_weekItemIcon";
		public const string m_weekEggCount = "m_weekEggCount";
		public const string m_priceRandGlobalCountLabel = "m_priceRandGlobalCountLabel";
		public const string m_globalItemIcon = "m_globalItemIcon";
		public const string m_globalEggCount = "m_globalEggCount";
		public const string m_priceRankNameRoot = "m_priceRankNameRoot";
		public const string m_priceRankName = "m_priceRankName";
		public const string m_ActorEggList = "m_ActorEggList ";
		public const string m_ActorEggProductor = "m_ActorEggProductor";
		public const string m_priceTitleName = "m_priceTitleName";
        public const string m_GlobalEggList = "m_GlobalEggList";
        public const string m_priceTips = "m_priceTips";

	}

	/// <summary>
	/// Only a close button and a reward item name; every other part of the prize panel is reached
	/// through these.
	/// </summary>
	public static class UNN_StoryExplorePrizeUIView
	{ 
		public const string m_BtnClose = "m_BtnClose";
		public const string m_itemReward = "m_itemReward";

	}

   
	/// <summary>
	/// Confirm, cancel and close keys for the tourist login prompt; cancel and close are separate
	/// objects and may be wired to different handlers.
	/// </summary>
	public static class UNN_TouristloginUIView
	{ 
		public const string m_okButton = "m_okButton";
		public const string m_cancelButton = "m_cancelButton";
		public const string m_BtnClose = "m_BtnClose";

	}

	/// <summary>
	/// Keys for the log upload panel: a close button, a list root and an upload trigger.
	/// </summary>
	public static class UNN_UploadLogUIView
	{ 
		public const string m_BtnClose = "m_BtnClose";
		public const string m_GmList = "m_GmList";
		public const string m_BtnUpload = "m_BtnUpload";

	}


    /// <summary>
    /// Values are layer indices in the 0 to 31 range; to test or build a mask, shift 1 left by the
    /// value, for example UI = 5 gives 1 &lt;&lt; 5 = 32.
    /// </summary>
    public enum SellaFenLayer
    {
        /// <summary>
        /// Indices 0, 1, 2, 4 and 5 match Unity's built-in layers, while gaps such as 3, 6 and 7
        /// have no member, so casting those numbers gives an unnamed value.
        /// </summary>
        DEFAULT = 0,

        TRANSPARENTFX = 1,

        IGNORERAYCAST = 2,

        WATER = 4,

        UI = 5,

        /// <summary>
        /// Indices from 8 upward are user layers, so each must be defined under the same index in
        /// the project's tag and layer settings to render or collide as named.
        /// </summary>
        STAGE = 8,

        UIFORWORD=9,

        EFFECT=10,

        EFFECTFORWARD=11,

        BIGMAP = 12,

        Top = 13,

        /// <summary>
        /// PetCamera is the highest index here; its mask is 1 &lt;&lt; 19 = 524288.
        /// </summary>
        PetCamera = 19,
      
       
    }



}




namespace sellafen
{ 
/// <summary>
/// Iphonex适配信息结构体
/// </summary>
    [Serializable]
public struct IphonexAdapterInfo
{
    /// <summary>
    /// Selects how adapterValue is applied to adapterObj; the Rect types need a RectTransform
    /// parent, and AdapterTransPosX is the only type for a parent that is not one.
    /// </summary>
    public IphonexAdapterType adapterType;
    /// <summary>
    /// The object to be moved or resized; being a Transform field in a Serializable struct, it can
    /// be assigned in the Inspector when the struct is a field of a serialized component.
    /// </summary>
    public Transform adapterObj;
    /// <summary>
    /// The amount applied for the chosen type, such as a position offset or a width or height; the
    /// same number means different things depending on adapterType.
    /// </summary>
    public float adapterValue;
}

/// <summary>
/// 适配类型
/// </summary>
public enum IphonexAdapterType
{
    /// <summary>横向坐标偏移（只限父物体为RectTransform）</summary>
    AdapterRectPosX = 0,
    /// <summary>纵向坐标偏移（只限父物体为RectTransform）</summary>
    AdapterRectPosY = 1,
    /// <summary>左边缘对齐（只限父物体为RectTransform）</summary>
    AdapterRectLeft = 2,
    /// <summary>右边缘对齐（只限父物体为RectTransform）</summary>
    AdapterRectRight = 3,
    /// <summary>宽度（只限父物体为RectTransform）</summary>
    AdapterRectWidth = 4,
    /// <summary>高度（只限父物体为RectTransform）</summary>
    AdapterRectHeight = 5,
    /// <summary>横向坐标偏移（只限父物体不为RectTransform）</summary>
    AdapterTransPosX = 6,
}
}
