#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PkgRes {

  /// <summary>Holder for reflection information generated from brivetor_record.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class BrivetorRecordReflection {

    #region Descriptor
    /// <summary>File descriptor for brivetor_record.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor, which the runtime runs before this
      // first read. Each message's Descriptor property, JSON formatting and other reflection-based
      // code all reach the schema through here.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards. The runtime runs that
    /// constructor once, even when several threads first touch the class at the same time.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member. If anything in it throws, the runtime
    /// raises a TypeInitializationException, and every later access to this class fails the same
    /// way. A corrupt payload or a mismatched type list therefore breaks every message that relies
    /// on this descriptor.
    /// </summary>
    static BrivetorRecordReflection() {
      // The serialized descriptor is kept as Base64 text split across many string pieces. Concat
      // joins them and FromBase64String turns them back into bytes, throwing FormatException if
      // any piece is no longer valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNxaWFuZnVfcmVjb3JkLnByb3RvEgZQa2dSZXMaDmlsbHVzaW9uLnByb3Rv",
            "GhBjb21tb25fcmVzLnByb3RvIq0CCgpQZXJzb25Db25mEicKCXBlcnNvbl9p",
            "ZBgBIAEoBUIUyPMYAdLzGAjkurrnialJROjzGAESHAoEbmFtZRgCIAEoCUIO",
            "yPMYAdLzGAblp5PlkI0SJwoHbm9kZV9pZBgDIAEoDUIWyPMYAdLzGA7op6Pp",
            "lIHoioLngrlJRBIpCghsb2NrX3BpYxgEIAEoCUIXyPMYAdLzGA/op6PplIHl",
            "iY3lm77niYcSKwoKdW5sb2NrX3BpYxgFIAEoCUIXyPMYAdLzGA/op6PplIHl",
            "kI7lm77niYcSKwoNdmFsdWVfaWRfbGlzdBgGIAMoBUIUyPMYAdLzGAjmlbDl",
            "gLxJRNjzGAMSKgoMZGVzY19pZF9saXN0GAcgAygFQhTI8xgB0vMYCOeugOS7",
            "i0lE2PMYBSKhAQoOUGVyc29uQ29uZkxpc3QSJQoJbGlzdF9kYXRhGAEgAygL",
            "MhIuUGtnUmVzLlBlcnNvbkNvbmY6aIi1GAGatRgeY29tbW9uL+a9nOS8j+ah",
            "o+ahiOmFjee9ri54bHN4orUYDOS6uueJqemFjee9rqq1GBVjb21tb24vUGVy",
            "c29uQ29uZi5iaW6wtRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyIooBCgdUYWdJ",
            "bmZvEicKCXRhZ192YWx1ZRgBIAEoBUIUyPMYAdLzGAzovr7moIfmlbDlgLwS",
            "LgoNdGFnX2ZpbGVfbmFtZRgCIAEoCUIXyPMYAdLzGA/moIfnrb7mlofku7bl",
            "kI0SJgoIdGFnX25hbWUYAyABKAlCFMjzGAHS8xgM5qCH562+5paH5a2XItMC",
            "CgxWYWx1ZVRhZ0NvbmYSJgoIdmFsdWVfaWQYASABKAVCFMjzGAHS8xgI5pWw",
            "5YC8SUTo8xgBEjIKC3BlcnNvbl9uYW1lGAIgASgJQh3I8xgB0vMYFeWvueW6",
            "lOS6uueJqeeahOWQjeWtlxIsCg52YWx1ZV92YXJpYWJsZRgDIAEoCUIUyPMY",
            "AdLzGAzmlbDlgLzlj5jph48SKAoKdmFsdWVfbmFtZRgEIAEoCUIUyPMYAdLz",
            "GAzmlbDlgLzlkI3np7ASJwoHbm9kZV9pZBgFIAEoDUIWyPMYAdLzGA7lh7rn",
            "jrDoioLngrlJRBIvChFiaW5kX2NoYXB0ZXJJbmRleBgGIAEoCUIUyPMYAdLz",
            "GAzlh7rnjrDnq6DoioISNQoIdGFnX2xpc3QYByADKAsyDy5Qa2dSZXMuVGFn",
            "SW5mb0ISyPMYAdLzGAbmoIfnrb7Y8xgFIq0BChBWYWx1ZVRhZ0NvbmZMaXN0",
            "EicKCWxpc3RfZGF0YRgBIAMoCzIULlBrZ1Jlcy5WYWx1ZVRhZ0NvbmY6cIi1",
            "GAGatRgeY29tbW9uL+a9nOS8j+aho+ahiOmFjee9ri54bHN4orUYEuaVsOWA",
            "vOagh+etvumFjee9rqq1GBdjb21tb24vVmFsdWVUYWdDb25mLmJpbrC1GAG4",
            "tRgCwLUYAsq1GAlsb2dpY19zdnIiggEKDVZhbHVlTm9kZUNvbmYSGgoCaWQY",
            "ASABKAVCDsjzGAHS8xgCSUTo8xgBEiwKDnZhbHVlX3ZhcmlhYmxlGAIgASgJ",
            "QhTI8xgB0vMYDOaVsOWAvOWPmOmHjxInCgdub2RlX2lkGAMgASgNQhbI8xgB",
            "0vMYDuWPmOWMluiKgueCuUlEIrABChFWYWx1ZU5vZGVDb25mTGlzdBIoCgls",
            "aXN0X2RhdGEYASADKAsyFS5Qa2dSZXMuVmFsdWVOb2RlQ29uZjpxiLUYAZq1",
            "GB5jb21tb24v5r2c5LyP5qGj5qGI6YWN572uLnhsc3iitRgS5pWw5YC86IqC",
            "54K56YWN572uqrUYGGNvbW1vbi9WYWx1ZU5vZGVDb25mLmJpbrC1GAG4tRgC",
            "wLUYAsq1GAlsb2dpY19zdnIitgEKDlBlcnNvbkRlc2NDb25mEiUKB2Rlc2Nf",
            "aWQYASABKAVCFMjzGAHS8xgI566A5LuLSUTo8xgBEjIKC3BlcnNvbl9uYW1l",
            "GAIgASgJQh3I8xgB0vMYFeWvueW6lOS6uueJqeeahOWQjeWtlxInCgdub2Rl",
            "X2lkGAMgASgNQhbI8xgB0vMYDuino+mUgeiKgueCuUlEEiAKCGRlc2Nfc3Ry",
            "GAQgASgJQg7I8xgB0vMYBuaPj+i/sCKzAQoSUGVyc29uRGVzY0NvbmZMaXN0",
            "EikKCWxpc3RfZGF0YRgBIAMoCzIWLlBrZ1Jlcy5QZXJzb25EZXNjQ29uZjpy",
            "iLUYAZq1GB5jb21tb24v5r2c5LyP5qGj5qGI6YWN572uLnhsc3iitRgS5Lq6",
            "54mp566A5LuL6YWN572uqrUYGWNvbW1vbi9QZXJzb25EZXNjQ29uZi5iaW6w",
            "tRgBuLUYAsC1GALKtRgJbG9naWNfc3ZyIv8CCg9IaWRkZW5TdG9yeUNvbmYS",
            "GgoCaWQYASABKAVCDsjzGAHS8xgCSUTo8xgBEiMKCXBlcnNvbl9pZBgCIAEo",
            "BUIQyPMYAdLzGAjkurrnialJRBIyCgtwZXJzb25fbmFtZRgDIAEoCUIdyPMY",
            "AdLzGBXlr7nlupTkurrniannmoTlkI3lrZcSIgoKc3RvcnlfbmFtZRgEIAEo",
            "CUIOyPMYAdLzGAblkI3np7ASMAoMbm9kZV9pZF9saXN0GAUgAygNQhrI8xgB",
            "0vMYDuino+mUgeiKgueCuUlE2PMYAhIpCgt1bmxvY2tfdGlwcxgGIAEoCUIU",
            "yPMYAdLzGAzop6PplIHmj5DnpLoSJQoKdmVkaW9fbmFtZRgHIAEoCUIRyPMY",
            "AdLzGAnop4bpopHlkI0SJAoJc3RvcnlfcGljGAggASgJQhHI8xgB0vMYCemi",
            "hOiniOWbvhIpCgxyZWRfcG9pbnRfaWQYCSABKAVCE8jzGAHS8xgL5bCP57qi",
            "54K5SWQitgEKE0hpZGRlblN0b3J5Q29uZkxpc3QSKgoJbGlzdF9kYXRhGAEg",
            "AygLMhcuUGtnUmVzLkhpZGRlblN0b3J5Q29uZjpziLUYAZq1GB5jb21tb24v",
            "5r2c5LyP5qGj5qGI6YWN572uLnhsc3iitRgS6ZqQ6JeP5Ymn5oOF6YWN572u",
            "qrUYGmNvbW1vbi9IaWRkZW5TdG9yeUNvbmYuYmlusLUYAbi1GALAtRgCyrUY",
            "CWxvZ2ljX3N2ciLVAQoSSW1wb3J0YW50RXZlbnRDb25mEhoKAmlkGAEgASgF",
            "Qg7I8xgB0vMYAklE6PMYARInCgdub2RlX2lkGAIgASgNQhbI8xgB0vMYDuWv",
            "ueW6lOiKgueCuWlkEigKCmV2ZW50X2Rlc2MYAyABKAlCFMjzGAHS8xgM5LqL",
            "5Lu25o+P6L+wEh4KA3BpYxgEIAEoCUIRyPMYAdLzGAnpooTop4jlm74SMAoM",
            "ZnVsbF9ub2RlX2lkGAUgASgJQhrI8xgB0vMYEuWvueW6lOiKgueCuW5vZGVJ",
            "RCK/AQoWSW1wb3J0YW50RXZlbnRDb25mTGlzdBItCglsaXN0X2RhdGEYASAD",
            "KAsyGi5Qa2dSZXMuSW1wb3J0YW50RXZlbnRDb25mOnaItRgBmrUYHmNvbW1v",
            "bi/mvZzkvI/moaPmoYjphY3nva4ueGxzeKK1GBLlhbPplK7kuovku7bphY3n",
            "va6qtRgdY29tbW9uL0ltcG9ydGFudEV2ZW50Q29uZi5iaW6wtRgBuLUYAsC1",
            "GALKtRgJbG9naWNfc3ZyIvUDCg9BY2hpZXZlbWVudENvbmYSGgoCaWQYASAB",
            "KAVCDsjzGAHS8xgCSUTo8xgBEh8KCGdyb3VwX2lkGAIgASgFQg3I8xgB0vMY",
            "Bee7hElEEhwKBG5hbWUYAyABKAlCDsjzGAHS8xgG5ZCN56ewEhwKBGRlc2MY",
            "BCABKAlCDsjzGAHS8xgG5o+P6L+wEiEKB25vZGVfaWQYBSABKA1CEMjzGAHS",
            "8xgI6IqC54K5SUQSMwoIcXVlc3RfaWQYBiABKA4yDy5Qa2dSZXMuUXVlc3RJ",
            "ZEIQyPMYAdLzGAjku7vliqFJRBIkCglzbWFsbF9waWMYByABKAlCEcjzGAHS",
            "8xgJ6aKE6KeI5Zu+Eh8KB2JpZ19waWMYCCABKAlCDsjzGAHS8xgG5aSn5Zu+",
            "Ek4KEHByZ3Jlc3Nfc2hvd3R5cGUYCSABKA4yGC5Qa2dSZXMuUHJvZ3Jlc3NT",
            "aG93VHlwZUIayPMYAdLzGBLov5vluqbmmL7npLrnsbvlnosSKQoMcmVkX3Bv",
            "aW50X2lkGAogASgFQhPI8xgB0vMYC+Wwj+e6oueCuUlkEk8KEHJlY29lZF9z",
            "aG93X3R5cGUYCyABKA4yFi5Qa2dSZXMuUmVjb3JkU2hvd1R5cGVCHcjzGAHS",
            "8xgV5qGj5qGI5Lit5pi+56S657G75Z6LIrABChNBY2hpZXZlbWVudENvbmZM",
            "aXN0EioKCWxpc3RfZGF0YRgBIAMoCzIXLlBrZ1Jlcy5BY2hpZXZlbWVudENv",
            "bmY6bYi1GAGatRgeY29tbW9uL+a9nOS8j+aho+ahiOmFjee9ri54bHN4orUY",
            "DOaIkOWwsemFjee9rqq1GBpjb21tb24vQWNoaWV2ZW1lbnRDb25mLmJpbrC1",
            "GAG4tRgCwLUYAsq1GAlsb2dpY19zdnJiBnByb3RvMw=="));
      // Reading the two dependency Descriptor properties first runs their own static constructors,
      // so those files are built before this one and type references can resolve against them.
      // FromGeneratedCode pairs each message in the bytes with the GeneratedClrTypeInfo at the
      // same position, so PersonConf sits at 0 and PersonConfList at 1. The outer null registers
      // no file-level enums, and the three nulls per message register no oneofs, nested enums or
      // nested types. Each name array lists C# property names in field order, and reflection finds
      // accessors by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { Illusion.IllusionReflection.Descriptor, global::PkgRes.CommonResReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PersonConf), global::PkgRes.PersonConf.Parser, new[]{ "PersonId", "Name", "NodeId", "LockPic", "UnlockPic", "ValueIdList", "DescIdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PersonConfList), global::PkgRes.PersonConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.TagInfo), global::PkgRes.TagInfo.Parser, new[]{ "TagValue", "TagFileName", "TagName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ValueTagConf), global::PkgRes.ValueTagConf.Parser, new[]{ "ValueId", "PersonName", "ValueVariable", "ValueName", "NodeId", "BindChapterIndex", "TagList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ValueTagConfList), global::PkgRes.ValueTagConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ValueNodeConf), global::PkgRes.ValueNodeConf.Parser, new[]{ "Id", "ValueVariable", "NodeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ValueNodeConfList), global::PkgRes.ValueNodeConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PersonDescConf), global::PkgRes.PersonDescConf.Parser, new[]{ "DescId", "PersonName", "NodeId", "DescStr" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.PersonDescConfList), global::PkgRes.PersonDescConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.HiddenStoryConf), global::PkgRes.HiddenStoryConf.Parser, new[]{ "Id", "PersonId", "PersonName", "StoryName", "NodeIdList", "UnlockTips", "VedioName", "StoryPic", "RedPointId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.HiddenStoryConfList), global::PkgRes.HiddenStoryConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ImportantEventConf), global::PkgRes.ImportantEventConf.Parser, new[]{ "Id", "NodeId", "EventDesc", "Pic", "FullNodeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.ImportantEventConfList), global::PkgRes.ImportantEventConfList.Parser, new[]{ "ListData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.AchievementConf), global::PkgRes.AchievementConf.Parser, new[]{ "Id", "GroupId", "Name", "Desc", "NodeId", "QuestId", "SmallPic", "BigPic", "PrgressShowtype", "RedPointId", "RecoedShowType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PkgRes.AchievementConfList), global::PkgRes.AchievementConfList.Parser, new[]{ "ListData" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
