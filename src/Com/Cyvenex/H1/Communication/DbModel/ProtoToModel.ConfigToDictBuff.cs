/*
 * Converts configuration and dictionary records of the unqualified types into new objects of the
 * same-named types in Com.Cyvenex.H1.DbModel; the full qualification is what keeps the two sets of
 * names apart. Each record kind has a single-item method and a list method. The single-item method
 * builds one target with an object initializer, assigning each listed property straight from the
 * source with no conversion or check. The list method loops over its input and calls that
 * single-item method once per element. The methods are static and keep no state, so they can be
 * called in any order, and the list methods never add to or remove from their input.
 */
using System;
using System.Collections.Generic;
namespace Com.Cyvenex.H1.Communication.DbModel
{
	public partial class ProtoToModel
	{
		/// <summary>
		/// Builds a new target and fills each listed property from the matching source property,
		/// reading the source only. Any target property not named in the initializer keeps whatever
		/// default the target type gives it.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo toConfigSendNoticeInfo(ConfigSendNoticeInfo pConfigSendNoticeInfo)
		{
			// ZoneList is assigned as it stands, with no parsing or splitting of its contents.
			// StartDate and EndDate are not compared with each other, so a range that ends before
			// it starts passes through as given.
			return new Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo
			{
				CSNIId = pConfigSendNoticeInfo.CSNIId,
				StartDate = pConfigSendNoticeInfo.StartDate,
				EndDate = pConfigSendNoticeInfo.EndDate,
				MailTitle = pConfigSendNoticeInfo.MailTitle,
				MailContent = pConfigSendNoticeInfo.MailContent,
				IsOk = pConfigSendNoticeInfo.IsOk,
				CreateTime = pConfigSendNoticeInfo.CreateTime,
				ZoneList = pConfigSendNoticeInfo.ZoneList
			};
		}

		/// <summary>
		/// Maps a whole list by calling toConfigSendNoticeInfo once per element, so the result has
		/// the same count and order as the input: three notices in give three new objects out,
		/// first to last. An empty list gives an empty list, not null. A null list throws
		/// NullReferenceException when the foreach asks it for an enumerator.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo> toConfigSendNoticeInfos(List<ConfigSendNoticeInfo> pConfigSendNoticeInfos)
		{
			// A new list is always created, so callers can add to or remove from the result
			// without touching the input list.
			List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo> mList = new List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo>();
			// Duplicates are not filtered: the same source entry listed twice produces two
			// separate target objects, because each call builds a new one.
			foreach (ConfigSendNoticeInfo pConfigSendNoticeInfo in pConfigSendNoticeInfos) {
				Com.Cyvenex.H1.DbModel.ConfigSendNoticeInfo mConfigSendNoticeInfo = toConfigSendNoticeInfo(pConfigSendNoticeInfo);
				mList.Add(mConfigSendNoticeInfo);
			}
			return mList;
		}

        /// <summary>
        /// CSNIId is copied unchanged alongside CSNRId, and toConfigSendNoticeInfo carries a
        /// property of the same name. Any matching of converted rewards to converted notices
        /// therefore sees the same values it would have seen before conversion.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward toConfigSendNoticeReward(ConfigSendNoticeReward pConfigSendNoticeReward)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward
			{
				CSNRId = pConfigSendNoticeReward.CSNRId,
				CSNIId = pConfigSendNoticeReward.CSNIId,
				ClassId = pConfigSendNoticeReward.ClassId,
				ObjId = pConfigSendNoticeReward.ObjId,
				PropId = pConfigSendNoticeReward.PropId,
				ValNum = pConfigSendNoticeReward.ValNum,
				ValType = pConfigSendNoticeReward.ValType
			};
		}
        
		/// <summary>
		/// If any element's conversion throws, the exception leaves this method and the partly
		/// filled list is dropped, since the list is only returned after the loop ends.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward> toConfigSendNoticeRewards(List<ConfigSendNoticeReward> pConfigSendNoticeRewards)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward> mList = new List<Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward>();
			foreach (ConfigSendNoticeReward pConfigSendNoticeReward in pConfigSendNoticeRewards) {
				Com.Cyvenex.H1.DbModel.ConfigSendNoticeReward mConfigSendNoticeReward = toConfigSendNoticeReward(pConfigSendNoticeReward);
				mList.Add(mConfigSendNoticeReward);
			}
			return mList;
		}
        
		/// <summary>
		/// Unlike the notice record, this one carries a single Zone and a PIdList, plus GmInfo. All
		/// of them are assigned as they stand, with no lookup or validation.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigSendThingInfo toConfigSendThingInfo(ConfigSendThingInfo pConfigSendThingInfo)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigSendThingInfo
			{
				CSTIId = pConfigSendThingInfo.CSTIId,
				GmInfo = pConfigSendThingInfo.GmInfo,
				MailTitle = pConfigSendThingInfo.MailTitle,
				MailContent = pConfigSendThingInfo.MailContent,
				IsOk = pConfigSendThingInfo.IsOk,
				CreateTime = pConfigSendThingInfo.CreateTime,
				PIdList = pConfigSendThingInfo.PIdList,
				Zone = pConfigSendThingInfo.Zone
			};
		}
        
		/// <summary>
		/// The result's index i always holds the conversion of input index i, so indexes kept by a
		/// caller stay valid across the conversion.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigSendThingInfo> toConfigSendThingInfos(List<ConfigSendThingInfo> pConfigSendThingInfos)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigSendThingInfo> mList = new List<Com.Cyvenex.H1.DbModel.ConfigSendThingInfo>();
			foreach (ConfigSendThingInfo pConfigSendThingInfo in pConfigSendThingInfos) {
				Com.Cyvenex.H1.DbModel.ConfigSendThingInfo mConfigSendThingInfo = toConfigSendThingInfo(pConfigSendThingInfo);
				mList.Add(mConfigSendThingInfo);
			}
			return mList;
		}
        
		/// <summary>
		/// CSTIId is passed through alongside CSTRId, the same property name toConfigSendThingInfo
		/// carries first, so the two converted lists can still be matched on that value.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigSendThingReward toConfigSendThingReward(ConfigSendThingReward pConfigSendThingReward)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigSendThingReward
			{
				CSTRId = pConfigSendThingReward.CSTRId,
				CSTIId = pConfigSendThingReward.CSTIId,
				ClassId = pConfigSendThingReward.ClassId,
				ObjId = pConfigSendThingReward.ObjId,
				PropId = pConfigSendThingReward.PropId,
				ValNum = pConfigSendThingReward.ValNum,
				ValType = pConfigSendThingReward.ValType
			};
		}
        
		/// <summary>
		/// Walks the list with foreach, so the input must not be changed while the loop runs.
		/// List&lt;T&gt; throws InvalidOperationException if it is modified during enumeration.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigSendThingReward> toConfigSendThingRewards(List<ConfigSendThingReward> pConfigSendThingRewards)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigSendThingReward> mList = new List<Com.Cyvenex.H1.DbModel.ConfigSendThingReward>();
			foreach (ConfigSendThingReward pConfigSendThingReward in pConfigSendThingRewards) {
				Com.Cyvenex.H1.DbModel.ConfigSendThingReward mConfigSendThingReward = toConfigSendThingReward(pConfigSendThingReward);
				mList.Add(mConfigSendThingReward);
			}
			return mList;
		}
        
		/// <summary>
		/// Only SId, Ip and TomcatUrl are carried over, and their values reach the target unchanged
		/// in whatever format the source holds them.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigServer toConfigServer(ConfigServer pConfigServer)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigServer
			{
				SId = pConfigServer.SId,
				Ip = pConfigServer.Ip,
				TomcatUrl = pConfigServer.TomcatUrl
			};
		}
        
		/// <summary>
		/// Two servers in give two new targets out, in the same order. If the source type is a
		/// reference type, a null element makes toConfigServer fail on its first property read, and
		/// that exception stops the whole conversion.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigServer> toConfigServers(List<ConfigServer> pConfigServers)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigServer> mList = new List<Com.Cyvenex.H1.DbModel.ConfigServer>();
			foreach (ConfigServer pConfigServer in pConfigServers) {
				Com.Cyvenex.H1.DbModel.ConfigServer mConfigServer = toConfigServer(pConfigServer);
				mList.Add(mConfigServer);
			}
			return mList;
		}
        
		/// <summary>
		/// StId, StName and StaticName are assigned without trimming or case change, so StaticName
		/// on the result holds exactly what the source held.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigSourceType toConfigSourceType(ConfigSourceType pConfigSourceType)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigSourceType
			{
				StId = pConfigSourceType.StId,
				StName = pConfigSourceType.StName,
				StaticName = pConfigSourceType.StaticName
			};
		}
        
		/// <summary>
		/// Same per-element pattern; an input of one source type yields a one-element list.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigSourceType> toConfigSourceTypes(List<ConfigSourceType> pConfigSourceTypes)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigSourceType> mList = new List<Com.Cyvenex.H1.DbModel.ConfigSourceType>();
			foreach (ConfigSourceType pConfigSourceType in pConfigSourceTypes) {
				Com.Cyvenex.H1.DbModel.ConfigSourceType mConfigSourceType = toConfigSourceType(pConfigSourceType);
				mList.Add(mConfigSourceType);
			}
			return mList;
		}
        
		/// <summary>
		/// Name and NameValue are carried as separate fields. Nothing here parses NameValue into
		/// another type or checks it against Name.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigStaticConfig toConfigStaticConfig(ConfigStaticConfig pConfigStaticConfig)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigStaticConfig
			{
				SCId = pConfigStaticConfig.SCId,
				Name = pConfigStaticConfig.Name,
				NameValue = pConfigStaticConfig.NameValue,
				StaticName = pConfigStaticConfig.StaticName
			};
		}
        
		/// <summary>
		/// The output keeps input order and count and never merges entries with equal Name or
		/// StaticName.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigStaticConfig> toConfigStaticConfigs(List<ConfigStaticConfig> pConfigStaticConfigs)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigStaticConfig> mList = new List<Com.Cyvenex.H1.DbModel.ConfigStaticConfig>();
			foreach (ConfigStaticConfig pConfigStaticConfig in pConfigStaticConfigs) {
				Com.Cyvenex.H1.DbModel.ConfigStaticConfig mConfigStaticConfig = toConfigStaticConfig(pConfigStaticConfig);
				mList.Add(mConfigStaticConfig);
			}
			return mList;
		}
        
		/// <summary>
		/// DateStr is kept as whatever value the source holds and no date is parsed from it, so its
		/// format is decided wholly by whoever filled the source. Info is likewise passed through
		/// without decoding.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo toConfigStatisticsInfo(ConfigStatisticsInfo pConfigStatisticsInfo)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo
			{
				SIId = pConfigStatisticsInfo.SIId,
				DateStr = pConfigStatisticsInfo.DateStr,
				ChannelId = pConfigStatisticsInfo.ChannelId,
				PlatformId = pConfigStatisticsInfo.PlatformId,
				ZoneId = pConfigStatisticsInfo.ZoneId,
				Type = pConfigStatisticsInfo.Type,
				Info = pConfigStatisticsInfo.Info
			};
		}
        
		/// <summary>
		/// Statistics rows are converted one by one with no grouping by ZoneId, ChannelId or
		/// PlatformId, so five rows in give five rows out.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo> toConfigStatisticsInfos(List<ConfigStatisticsInfo> pConfigStatisticsInfos)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo> mList = new List<Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo>();
			foreach (ConfigStatisticsInfo pConfigStatisticsInfo in pConfigStatisticsInfos) {
				Com.Cyvenex.H1.DbModel.ConfigStatisticsInfo mConfigStatisticsInfo = toConfigStatisticsInfo(pConfigStatisticsInfo);
				mList.Add(mConfigStatisticsInfo);
			}
			return mList;
		}
        
		/// <summary>
		/// DriverName, DBUrl, DBUser, DBPwd and Memcached pass from source to target unchanged.
		/// Nothing here opens a connection or checks that the settings work.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig toConfigTaskDBConfig(ConfigTaskDBConfig pConfigTaskDBConfig)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig
			{
				TDBId = pConfigTaskDBConfig.TDBId,
				TDId = pConfigTaskDBConfig.TDId,
				DriverName = pConfigTaskDBConfig.DriverName,
				DBUrl = pConfigTaskDBConfig.DBUrl,
				DBUser = pConfigTaskDBConfig.DBUser,
				DBPwd = pConfigTaskDBConfig.DBPwd,
				Memcached = pConfigTaskDBConfig.Memcached
			};
		}
        
		/// <summary>
		/// The parameter is named pConfigTaskDBConfig, so the loop variable takes the name
		/// pConfigTaskDBConfig1. C# rejects a local that reuses a parameter's name in the same
		/// method, so renaming either one must keep them distinct.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig> toConfigTaskDBConfigs(List<ConfigTaskDBConfig> pConfigTaskDBConfig)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig> mList = new List<Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig>();
			foreach (ConfigTaskDBConfig pConfigTaskDBConfig1 in pConfigTaskDBConfig) {
				Com.Cyvenex.H1.DbModel.ConfigTaskDBConfig mConfigTaskDBConfig = toConfigTaskDBConfig(pConfigTaskDBConfig1);
				mList.Add(mConfigTaskDBConfig);
			}
			return mList;
		}
        
		/// <summary>
		/// Copies ten properties, including ZoneName, ZoneKey, IsNew and IsHot, which also appear
		/// on ConfigZone; each converter copies only from its own source record. TargetPlatformIds
		/// is assigned as a single value and is not split into separate ids here.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigTaskDetail toConfigTaskDetail(ConfigTaskDetail pConfigTaskDetail)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigTaskDetail
			{
				TDId = pConfigTaskDetail.TDId,
				OSTId = pConfigTaskDetail.OSTId,
				State = pConfigTaskDetail.State,
				ExecuteTime = pConfigTaskDetail.ExecuteTime,
				ZoneName = pConfigTaskDetail.ZoneName,
				ZoneKey = pConfigTaskDetail.ZoneKey,
				IsNew = pConfigTaskDetail.IsNew,
				IsHot = pConfigTaskDetail.IsHot,
				TargetChannel = pConfigTaskDetail.TargetChannel,
				TargetPlatformIds = pConfigTaskDetail.TargetPlatformIds
			};
		}
        
		/// <summary>
		/// State and ExecuteTime are copied per element, but the list is neither filtered by State
		/// nor sorted by ExecuteTime.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigTaskDetail> toConfigTaskDetails(List<ConfigTaskDetail> pConfigTaskDetails)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigTaskDetail> mList = new List<Com.Cyvenex.H1.DbModel.ConfigTaskDetail>();
			foreach (ConfigTaskDetail pConfigTaskDetail in pConfigTaskDetails) {
				Com.Cyvenex.H1.DbModel.ConfigTaskDetail mConfigTaskDetail = toConfigTaskDetail(pConfigTaskDetail);
				mList.Add(mConfigTaskDetail);
			}
			return mList;
		}

        /// <summary>
        /// MCUrl, MCWeight and MCExpireHour pass through with no range check, so whatever numbers
        /// the source holds, zero included, reach the target exactly as given.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig toConfigTaskMCConfig(ConfigTaskMCConfig pConfigTaskMCConfig)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig
			{
				TMCId = pConfigTaskMCConfig.TMCId,
				TDId = pConfigTaskMCConfig.TDId,
				MCUrl = pConfigTaskMCConfig.MCUrl,
				MCWeight = pConfigTaskMCConfig.MCWeight,
				MCExpireHour = pConfigTaskMCConfig.MCExpireHour
			};
		}
        
		/// <summary>
		/// One new target per source entry, in input order.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig> toConfigTaskMCConfigs(List<ConfigTaskMCConfig> pConfigTaskMCConfigs)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig> mList = new List<Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig>();
			foreach (ConfigTaskMCConfig pConfigTaskMCConfig in pConfigTaskMCConfigs) {
				Com.Cyvenex.H1.DbModel.ConfigTaskMCConfig mConfigTaskMCConfig = toConfigTaskMCConfig(pConfigTaskMCConfig);
				mList.Add(mConfigTaskMCConfig);
			}
			return mList;
		}
        
		/// <summary>
		/// Copies nine properties. OpenTime and IsRunning are taken as given, and nothing here
		/// derives IsRunning from OpenTime or the current time.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigZone toConfigZone(ConfigZone pConfigZone)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigZone
			{
				ZoneId = pConfigZone.ZoneId,
				ZoneName = pConfigZone.ZoneName,
				ZoneKey = pConfigZone.ZoneKey,
				IsNew = pConfigZone.IsNew,
				IsHot = pConfigZone.IsHot,
				OpenTime = pConfigZone.OpenTime,
				IsRunning = pConfigZone.IsRunning,
				ChannelId = pConfigZone.ChannelId,
				ServerPath = pConfigZone.ServerPath
			};
		}
        
		/// <summary>
		/// Zones are converted in input order with no check for repeated ZoneId values.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigZone> toConfigZones(List<ConfigZone> pConfigZones)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigZone> mList = new List<Com.Cyvenex.H1.DbModel.ConfigZone>();
			foreach (ConfigZone pConfigZone in pConfigZones) {
				Com.Cyvenex.H1.DbModel.ConfigZone mConfigZone = toConfigZone(pConfigZone);
				mList.Add(mConfigZone);
			}
			return mList;
		}
        
		/// <summary>
		/// IsOpen is copied directly. A chat server entry marked as not open is still converted and
		/// returned, since nothing filters entries.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigZoneChatServer toConfigZoneChatServer(ConfigZoneChatServer pConfigZoneChatServer)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigZoneChatServer
			{
				ZCId = pConfigZoneChatServer.ZCId,
				ZoneId = pConfigZoneChatServer.ZoneId,
				ChatServer = pConfigZoneChatServer.ChatServer,
				IsOpen = pConfigZoneChatServer.IsOpen
			};
		}
        
		/// <summary>
		/// The output count always equals the input count, whatever IsOpen holds.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigZoneChatServer> toConfigZoneChatServers(List<ConfigZoneChatServer> pConfigZoneChatServers)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigZoneChatServer> mList = new List<Com.Cyvenex.H1.DbModel.ConfigZoneChatServer>();
			foreach (ConfigZoneChatServer pConfigZoneChatServer in pConfigZoneChatServers) {
				Com.Cyvenex.H1.DbModel.ConfigZoneChatServer mConfigZoneChatServer = toConfigZoneChatServer(pConfigZoneChatServer);
				mList.Add(mConfigZoneChatServer);
			}
			return mList;
		}
        
		/// <summary>
		/// Names here use Db casing and MemcachedEnabled, whereas toConfigTaskDBConfig uses DBUrl
		/// and Memcached. Code adapted from one converter to the other must use the target type's
		/// own property names.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigZoneDb toConfigZoneDb(ConfigZoneDb pConfigZoneDb)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigZoneDb
			{
				ZDId = pConfigZoneDb.ZDId,
				ZoneId = pConfigZoneDb.ZoneId,
				DbDriverName = pConfigZoneDb.DbDriverName,
				DbUrl = pConfigZoneDb.DbUrl,
				DbUser = pConfigZoneDb.DbUser,
				DbPwd = pConfigZoneDb.DbPwd,
				MemcachedEnabled = pConfigZoneDb.MemcachedEnabled
			};
		}
        
		/// <summary>
		/// Same per-element pattern; an empty input list gives an empty result list.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigZoneDb> toConfigZoneDbs(List<ConfigZoneDb> pConfigZoneDbs)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigZoneDb> mList = new List<Com.Cyvenex.H1.DbModel.ConfigZoneDb>();
			foreach (ConfigZoneDb pConfigZoneDb in pConfigZoneDbs) {
				Com.Cyvenex.H1.DbModel.ConfigZoneDb mConfigZoneDb = toConfigZoneDb(pConfigZoneDb);
				mList.Add(mConfigZoneDb);
			}
			return mList;
		}
        
		/// <summary>
		/// Mirrors toConfigTaskMCConfig but carries ZoneId where that one carries TDId.
		/// MemcachedUrl, MemcachedWeight and MemcachedExpireHour are assigned without any check.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.ConfigZoneMemcached toConfigZoneMemcached(ConfigZoneMemcached pConfigZoneMemcached)
		{
			return new Com.Cyvenex.H1.DbModel.ConfigZoneMemcached
			{
				ZMId = pConfigZoneMemcached.ZMId,
				ZoneId = pConfigZoneMemcached.ZoneId,
				MemcachedUrl = pConfigZoneMemcached.MemcachedUrl,
				MemcachedWeight = pConfigZoneMemcached.MemcachedWeight,
				MemcachedExpireHour = pConfigZoneMemcached.MemcachedExpireHour
			};
		}
        
		/// <summary>
		/// Entries with the same ZoneId are all kept, each as its own target object.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.ConfigZoneMemcached> toConfigZoneMemcacheds(List<ConfigZoneMemcached> pConfigZoneMemcacheds)
		{
			List<Com.Cyvenex.H1.DbModel.ConfigZoneMemcached> mList = new List<Com.Cyvenex.H1.DbModel.ConfigZoneMemcached>();
			foreach (ConfigZoneMemcached pConfigZoneMemcached in pConfigZoneMemcacheds) {
				Com.Cyvenex.H1.DbModel.ConfigZoneMemcached mConfigZoneMemcached = toConfigZoneMemcached(pConfigZoneMemcached);
				mList.Add(mConfigZoneMemcached);
			}
			return mList;
		}
        
		/// <summary>
		/// AnimationTime and IsLoop are assigned as they stand, with no unit conversion applied to
		/// AnimationTime.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictAnimationResource toDictAnimationResource(DictAnimationResource pDictAnimationResource)
		{
			return new Com.Cyvenex.H1.DbModel.DictAnimationResource
			{
				ARId = pDictAnimationResource.ARId,
				ARName = pDictAnimationResource.ARName,
				ResUrl = pDictAnimationResource.ResUrl,
				AnimationTime = pDictAnimationResource.AnimationTime,
				IsLoop = pDictAnimationResource.IsLoop
			};
		}
        
		/// <summary>
		/// Each resource is converted independently, so ResUrl values are neither resolved nor
		/// deduplicated.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictAnimationResource> toDictAnimationResources(List<DictAnimationResource> pDictAnimationResources)
		{
			List<Com.Cyvenex.H1.DbModel.DictAnimationResource> mList = new List<Com.Cyvenex.H1.DbModel.DictAnimationResource>();
			foreach (DictAnimationResource pDictAnimationResource in pDictAnimationResources) {
				Com.Cyvenex.H1.DbModel.DictAnimationResource mDictAnimationResource = toDictAnimationResource(pDictAnimationResource);
				mList.Add(mDictAnimationResource);
			}
			return mList;
		}
        
		/// <summary>
		/// Rank and RankMax are copied as a pair with no check that Rank does not exceed RankMax: a
		/// row with Rank 5 and RankMax 3 arrives as 5 and 3.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictArenaReward toDictArenaReward(DictArenaReward pDictArenaReward)
		{
			return new Com.Cyvenex.H1.DbModel.DictArenaReward
			{
				ARId = pDictArenaReward.ARId,
				Type = pDictArenaReward.Type,
				Rank = pDictArenaReward.Rank,
				RankMax = pDictArenaReward.RankMax,
				ClassId = pDictArenaReward.ClassId,
				ObjId = pDictArenaReward.ObjId,
				PropId = pDictArenaReward.PropId,
				ValNum = pDictArenaReward.ValNum,
				ValType = pDictArenaReward.ValType
			};
		}
        
		/// <summary>
		/// Reward rows keep their input order and are not sorted by Type or Rank.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictArenaReward> toDictArenaRewards(List<DictArenaReward> pDictArenaRewards)
		{
			List<Com.Cyvenex.H1.DbModel.DictArenaReward> mList = new List<Com.Cyvenex.H1.DbModel.DictArenaReward>();
			foreach (DictArenaReward pDictArenaReward in pDictArenaRewards) {
				Com.Cyvenex.H1.DbModel.DictArenaReward mDictArenaReward = toDictArenaReward(pDictArenaReward);
				mList.Add(mDictArenaReward);
			}
			return mList;
		}
        
		/// <summary>
		/// OrderId is copied, but toDictBigCopys does not sort by it, so output order always
		/// follows input order.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBigCopy toDictBigCopy(DictBigCopy pDictBigCopy)
		{
			return new Com.Cyvenex.H1.DbModel.DictBigCopy
			{
				BCId = pDictBigCopy.BCId,
				CopyClassId = pDictBigCopy.CopyClassId,
				CopyPropId = pDictBigCopy.CopyPropId,
				BigCopyName = pDictBigCopy.BigCopyName,
				BattleLimit = pDictBigCopy.BattleLimit,
				OrderId = pDictBigCopy.OrderId,
				Background = pDictBigCopy.Background
			};
		}
        
		/// <summary>
		/// Each source entry becomes one new target, and repeated BCId values are all kept.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictBigCopy> toDictBigCopys(List<DictBigCopy> pDictBigCopys)
		{
			List<Com.Cyvenex.H1.DbModel.DictBigCopy> mList = new List<Com.Cyvenex.H1.DbModel.DictBigCopy>();
			foreach (DictBigCopy pDictBigCopy in pDictBigCopys) {
				Com.Cyvenex.H1.DbModel.DictBigCopy mDictBigCopy = toDictBigCopy(pDictBigCopy);
				mList.Add(mDictBigCopy);
			}
			return mList;
		}
        
		/// <summary>
		/// Carries ValNum but no ValType, unlike the reward converters above, along with BCId,
		/// ClassId, ObjId and PropId.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBigCopyLimit toDictBigCopyLimit(DictBigCopyLimit pDictBigCopyLimit)
		{
			return new Com.Cyvenex.H1.DbModel.DictBigCopyLimit
			{
				BCLId = pDictBigCopyLimit.BCLId,
				BCId = pDictBigCopyLimit.BCId,
				ClassId = pDictBigCopyLimit.ClassId,
				ObjId = pDictBigCopyLimit.ObjId,
				PropId = pDictBigCopyLimit.PropId,
				ValNum = pDictBigCopyLimit.ValNum
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBigCopyLimit> toDictBigCopyLimits(List<DictBigCopyLimit> pDictBigCopyLimits)
		{
			List<Com.Cyvenex.H1.DbModel.DictBigCopyLimit> mList = new List<Com.Cyvenex.H1.DbModel.DictBigCopyLimit>();
			foreach (DictBigCopyLimit pDictBigCopyLimit in pDictBigCopyLimits) {
				Com.Cyvenex.H1.DbModel.DictBigCopyLimit mDictBigCopyLimit = toDictBigCopyLimit(pDictBigCopyLimit);
				mList.Add(mDictBigCopyLimit);
			}
			return mList;
		}
        
		/// <summary>
		/// Carries only BCId and Background, a subset of what toDictBigCopy copies; every other
		/// property of the target keeps its default.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBigCopyResource toDictBigCopyResource(DictBigCopyResource pDictBigCopyResource)
		{
			return new Com.Cyvenex.H1.DbModel.DictBigCopyResource
			{
				BCId = pDictBigCopyResource.BCId,
				Background = pDictBigCopyResource.Background
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBigCopyResource> toDictBigCopyResources(List<DictBigCopyResource> pDictBigCopyResources)
		{
			List<Com.Cyvenex.H1.DbModel.DictBigCopyResource> mList = new List<Com.Cyvenex.H1.DbModel.DictBigCopyResource>();
			foreach (DictBigCopyResource pDictBigCopyResource in pDictBigCopyResources) {
				Com.Cyvenex.H1.DbModel.DictBigCopyResource mDictBigCopyResource = toDictBigCopyResource(pDictBigCopyResource);
				mList.Add(mDictBigCopyResource);
			}
			return mList;
		}
        
		/// <summary>
		/// ValNum and ValMaxNum are copied as separate values, with no check that ValNum is at most
		/// ValMaxNum.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxCost toDictBoxCost(DictBoxCost pDictBoxCost)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxCost
			{
				BCId = pDictBoxCost.BCId,
				BTId = pDictBoxCost.BTId,
				ClassId = pDictBoxCost.ClassId,
				ObjId = pDictBoxCost.ObjId,
				PropId = pDictBoxCost.PropId,
				ValNum = pDictBoxCost.ValNum,
				ValMaxNum = pDictBoxCost.ValMaxNum,
				ValType = pDictBoxCost.ValType
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBoxCost> toDictBoxCosts(List<DictBoxCost> pDictBoxCosts)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxCost> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxCost>();
			foreach (DictBoxCost pDictBoxCost in pDictBoxCosts) {
				Com.Cyvenex.H1.DbModel.DictBoxCost mDictBoxCost = toDictBoxCost(pDictBoxCost);
				mList.Add(mDictBoxCost);
			}
			return mList;
		}
        
		/// <summary>
		/// Copies thirteen properties, including two Min/Max odds pairs. Neither pair is ordered or
		/// clamped and no odds are computed here: a source with MinTenOdds 80 and MaxTenOdds 20
		/// yields a target with 80 and 20.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxDrop toDictBoxDrop(DictBoxDrop pDictBoxDrop)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxDrop
			{
				BDId = pDictBoxDrop.BDId,
				BTId = pDictBoxDrop.BTId,
				BGTId = pDictBoxDrop.BGTId,
				ClassId = pDictBoxDrop.ClassId,
				ObjId = pDictBoxDrop.ObjId,
				PropId = pDictBoxDrop.PropId,
				ValNum = pDictBoxDrop.ValNum,
				ValMaxNum = pDictBoxDrop.ValMaxNum,
				ValType = pDictBoxDrop.ValType,
				MinChargeOdds = pDictBoxDrop.MinChargeOdds,
				MaxChargeOdds = pDictBoxDrop.MaxChargeOdds,
				MinTenOdds = pDictBoxDrop.MinTenOdds,
				MaxTenOdds = pDictBoxDrop.MaxTenOdds
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBoxDrop> toDictBoxDrops(List<DictBoxDrop> pDictBoxDrops)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxDrop> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxDrop>();
			foreach (DictBoxDrop pDictBoxDrop in pDictBoxDrops) {
				Com.Cyvenex.H1.DbModel.DictBoxDrop mDictBoxDrop = toDictBoxDrop(pDictBoxDrop);
				mList.Add(mDictBoxDrop);
			}
			return mList;
		}
        
		/// <summary>
		/// The target's own names here are Num, MinChargeOdd and MaxChargeOdd, not the ValNum and
		/// ...Odds names of toDictBoxDrop, so code copied between the two converters must keep each
		/// type's names.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxDrop45 toDictBoxDrop45(DictBoxDrop45 pDictBoxDrop45)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxDrop45
			{
				BDId = pDictBoxDrop45.BDId,
				BDRId = pDictBoxDrop45.BDRId,
				ClassId = pDictBoxDrop45.ClassId,
				PropId = pDictBoxDrop45.PropId,
				ObjId = pDictBoxDrop45.ObjId,
				Num = pDictBoxDrop45.Num,
				MinChargeOdd = pDictBoxDrop45.MinChargeOdd,
				MaxChargeOdd = pDictBoxDrop45.MaxChargeOdd
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBoxDrop45> toDictBoxDrop45s(List<DictBoxDrop45> pDictBoxDrop45s)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxDrop45> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxDrop45>();
			foreach (DictBoxDrop45 pDictBoxDrop45 in pDictBoxDrop45s) {
				Com.Cyvenex.H1.DbModel.DictBoxDrop45 mDictBoxDrop45 = toDictBoxDrop45(pDictBoxDrop45);
				mList.Add(mDictBoxDrop45);
			}
			return mList;
		}
        
		/// <summary>
		/// MinMolecule, MaxMolecule and Denominator are stored as three separate values and no
		/// ratio is computed, so a Denominator of zero passes through without any division taking
		/// place.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType toDictBoxDropGoodsType(DictBoxDropGoodsType pDictBoxDropGoodsType)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType
			{
				BGTId = pDictBoxDropGoodsType.BGTId,
				BTId = pDictBoxDropGoodsType.BTId,
				ClassId = pDictBoxDropGoodsType.ClassId,
				ObjId = pDictBoxDropGoodsType.ObjId,
				MinMolecule = pDictBoxDropGoodsType.MinMolecule,
				MaxMolecule = pDictBoxDropGoodsType.MaxMolecule,
				Denominator = pDictBoxDropGoodsType.Denominator
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType> toDictBoxDropGoodsTypes(List<DictBoxDropGoodsType> pDictBoxDropGoodsTypes)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType>();
			foreach (DictBoxDropGoodsType pDictBoxDropGoodsType in pDictBoxDropGoodsTypes) {
				Com.Cyvenex.H1.DbModel.DictBoxDropGoodsType mDictBoxDropGoodsType = toDictBoxDropGoodsType(pDictBoxDropGoodsType);
				mList.Add(mDictBoxDropGoodsType);
			}
			return mList;
		}
        
		/// <summary>
		/// Times, BDRId and Denominator pass through unchanged. BDRId is also a property name on
		/// toDictBoxDrop45's record, and the value is not altered on either side.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxDropType45 toDictBoxDropType45(DictBoxDropType45 pDictBoxDropType45)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxDropType45
			{
				BDTId = pDictBoxDropType45.BDTId,
				Times = pDictBoxDropType45.Times,
				BTId = pDictBoxDropType45.BTId,
				BDRId = pDictBoxDropType45.BDRId,
				Denominator = pDictBoxDropType45.Denominator
			};
		}
        
		public static List<Com.Cyvenex.H1.DbModel.DictBoxDropType45> toDictBoxDropType45s(List<DictBoxDropType45> pDictBoxDropType45s)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxDropType45> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxDropType45>();
			foreach (DictBoxDropType45 pDictBoxDropType45 in pDictBoxDropType45s) {
				Com.Cyvenex.H1.DbModel.DictBoxDropType45 mDictBoxDropType45 = toDictBoxDropType45(pDictBoxDropType45);
				mList.Add(mDictBoxDropType45);
			}
			return mList;
		}
        
		/// <summary>
		/// Copies fourteen properties, keeping Year, Month, Day and Week as separate values. No
		/// date is built from them, so combinations that name no real day are not rejected here.
		/// This type uses MaxValNum where toDictBoxCost uses ValMaxNum.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxOdds toDictBoxOdds(DictBoxOdds pDictBoxOdds)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxOdds
			{
				BOId = pDictBoxOdds.BOId,
				BTId = pDictBoxOdds.BTId,
				ClassId = pDictBoxOdds.ClassId,
				ObjId = pDictBoxOdds.ObjId,
				PropId = pDictBoxOdds.PropId,
				ValNum = pDictBoxOdds.ValNum,
				MaxValNum = pDictBoxOdds.MaxValNum,
				ValType = pDictBoxOdds.ValType,
				Year = pDictBoxOdds.Year,
				Month = pDictBoxOdds.Month,
				Day = pDictBoxOdds.Day,
				Week = pDictBoxOdds.Week,
				MinMolecule = pDictBoxOdds.MinMolecule,
				MaxMolecule = pDictBoxOdds.MaxMolecule
			};
		}
        /// <summary>
        /// One new target per source entry, in input order, with no grouping by date fields.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictBoxOdds> toDictBoxOddss(List<DictBoxOdds> pDictBoxOddss)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxOdds> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxOdds>();
			foreach (DictBoxOdds pDictBoxOdds in pDictBoxOddss) {
				Com.Cyvenex.H1.DbModel.DictBoxOdds mDictBoxOdds = toDictBoxOdds(pDictBoxOdds);
				mList.Add(mDictBoxOdds);
			}
			return mList;
		}
        
		/// <summary>
		/// Copies thirteen properties, four of them denominators: Denominator, TenDenominator,
		/// DayOddsDenominator and WeekOddsDenominator. All four are copied without any division, so
		/// zero values cause no error here.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBoxType toDictBoxType(DictBoxType pDictBoxType)
		{
			return new Com.Cyvenex.H1.DbModel.DictBoxType
			{
				BTId = pDictBoxType.BTId,
				BoxClassId = pDictBoxType.BoxClassId,
				BoxName = pDictBoxType.BoxName,
				CoolingTime = pDictBoxType.CoolingTime,
				FreeTimes = pDictBoxType.FreeTimes,
				BuyDiscount = pDictBoxType.BuyDiscount,
				TenDesc = pDictBoxType.TenDesc,
				ShowVLId = pDictBoxType.ShowVLId,
				OpenVLId = pDictBoxType.OpenVLId,
				Denominator = pDictBoxType.Denominator,
				TenDenominator = pDictBoxType.TenDenominator,
				DayOddsDenominator = pDictBoxType.DayOddsDenominator,
				WeekOddsDenominator = pDictBoxType.WeekOddsDenominator
			};
		}
        
		/// <summary>
		/// Box types are converted in input order, and repeated BTId values are all kept.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictBoxType> toDictBoxTypes(List<DictBoxType> pDictBoxTypes)
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxType> mList = new List<Com.Cyvenex.H1.DbModel.DictBoxType>();
			foreach (DictBoxType pDictBoxType in pDictBoxTypes) {
				Com.Cyvenex.H1.DbModel.DictBoxType mDictBoxType = toDictBoxType(pDictBoxType);
				mList.Add(mDictBoxType);
			}
			return mList;
		}
        

        
		/// <summary>
		/// BALId, BALName and StaticName are the only properties carried over.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation toDictBuffAnimationLocation(DictBuffAnimationLocation pDictBuffAnimationLocation)
		{
			return new Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation
			{
				BALId = pDictBuffAnimationLocation.BALId,
				BALName = pDictBuffAnimationLocation.BALName,
				StaticName = pDictBuffAnimationLocation.StaticName
			};
		}
        
		/// <summary>
		/// Same per-element pattern; each location becomes its own new target.
		/// </summary>
		public static List<Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation> toDictBuffAnimationLocations(List<DictBuffAnimationLocation> pDictBuffAnimationLocations)
		{
			List<Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation> mList = new List<Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation>();
			foreach (DictBuffAnimationLocation pDictBuffAnimationLocation in pDictBuffAnimationLocations) {
				Com.Cyvenex.H1.DbModel.DictBuffAnimationLocation mDictBuffAnimationLocation = toDictBuffAnimationLocation(pDictBuffAnimationLocation);
				mList.Add(mDictBuffAnimationLocation);
			}
			return mList;
		}
        
		/// <summary>
		/// The name BCId also appears in the big-copy and box-cost converters, but each converter
		/// reads only its own source record, so values never cross between record kinds.
		/// </summary>
		public static Com.Cyvenex.H1.DbModel.DictBuffClass toDictBuffClass(DictBuffClass pDictBuffClass)
		{
			return new Com.Cyvenex.H1.DbModel.DictBuffClass
			{
				BCId = pDictBuffClass.BCId,
				BCName = pDictBuffClass.BCName,
				StaticName = pDictBuffClass.StaticName
			};
		}
	}
}
