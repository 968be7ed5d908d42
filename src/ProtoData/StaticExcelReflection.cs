/*
 * Builds, once per process, a Protocol Buffers file descriptor for the ProtoData message types and
 * exposes it through a read-only static property. The static constructor joins the embedded Base64
 * chunks, decodes them to bytes, and passes those bytes to the Protobuf library along with a
 * table. That table pairs each message in the descriptor with its C# class, its static parser and
 * its property names. The library uses this pairing to build message and field descriptors for its
 * reflection features, such as finding a field's accessor by name. The only state is one private
 * static field, written during type initialization and only read afterwards.
 */
namespace ProtoData {
  /// <summary>Holder for reflection information generated from StaticExcel.proto</summary>
  public static class StaticExcelReflection {
    #region Descriptor
    /// <summary>File descriptor for StaticExcel.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Returns the cached field without a null check. The first read of this property makes the
      // runtime run the static constructor beforehand, so a caller never sees the field before it
      // is assigned. If that constructor threw, this access and every later one throws
      // TypeInitializationException instead of returning null. Every call returns the same
      // instance, so descriptors obtained here can be compared by reference within one process.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor, assigned once inside the static constructor and never
    /// reassigned anywhere in this class. It is not marked readonly, so the compiler would accept a
    /// later write. Such a write would swap the descriptor for new callers while earlier callers
    /// keep the old instance, which breaks reference comparisons between them.
    /// </summary>
    static Google.Protobuf.Reflection.FileDescriptor descriptor;
    /// <summary>
    /// The runtime runs this constructor exactly once, before the first access to any static member
    /// of the class, so decoding and descriptor construction cost nothing until Descriptor is first
    /// read. Building the type table reads each message class's static Parser member, which first
    /// runs that class's own static initialization if it has not already run. Any exception thrown
    /// here, such as a FormatException from malformed Base64 or an error from the library rejecting
    /// the bytes, surfaces as TypeInitializationException. The class then stays unusable for the
    /// rest of the process.
    /// </summary>
    static StaticExcelReflection() {
      // string.Concat joins the literals into one Base64 string before decoding, so the split into
      // separate chunks has no meaning and only the joined text matters. Changing a single
      // character changes the decoded bytes. It can make decoding fail with FormatException, or it
      // can produce a descriptor whose message or field order no longer matches the type table
      // passed below. Convert.FromBase64String needs the joined length, ignoring whitespace, to be
      // a multiple of four. The padding characters at the end of the last chunk complete the final
      // four-character group.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChViYXQvU3RhdGljRXhjZWwucHJvdG8SCVByb3RvRGF0YSIhCgVUSXRlbRIK",
            "CgJJRBgBIAEoCRIMCgRUeXBlGAIgASgJIq4BCgVURHJ1ZxIKCgJJRBgBIAEo",
            "CRIMCgROYW1lGAIgASgJEhMKC05hbWVDaGluZXNlGAMgASgJEhAKCEltbXVu",
            "aXR5GAQgASgFEg4KBkhlYWx0aBgFIAEoBRINCgVJbnRybxgGIAEoCRIUCgxJ",
            "bnRyb0NoaW5lc2UYByABKAkSDgoGV2VpZ2h0GAggASgCEg8KB0R1cmFibGUY",
            "CSABKAUSDgoGRWZmZWN0GAogASgJItYBCgVURm9vZBIKCgJJRBgBIAEoCRIM",
            "CgROYW1lGAIgASgJEhMKC05hbWVDaGluZXNlGAMgASgJEg4KBkh1bmdlchgE",
            "IAEoBRIOCgZUaGlyc3QYBSABKAUSEQoJRnJlc2huZXNzGAYgASgFEhIKClNp",
            "ZGVFZmZlY3QYByABKAkSDgoGV2VpZ2h0GAggASgCEg8KB0R1cmFibGUYCSAB",
            "KAUSEQoJU291bmRUeXBlGAogASgFEg0KBUludHJvGAsgASgJEhQKDEludHJv",
            "Q2hpbmVzZRgMIAEoCSKrAQoHVFdlYXBvbhIKCgJJRBgBIAEoCRIMCgROYW1l",
            "GAIgASgJEhMKC05hbWVDaGluZXNlGAMgASgJEg4KBkRhbWFnZRgEIAEoBRIN",
            "CgVTcGVlZBgFIAEoAhIMCgRDbGlwGAYgASgFEg4KBldlaWdodBgHIAEoAhIP",
            "CgdEdXJhYmxlGAggASgFEg0KBUludHJvGAkgASgJEhQKDEludHJvQ2hpbmVz",
            "ZRgKIAEoCSK6AQoGVEFybW9yEgoKAklEGAEgASgJEgwKBE5hbWUYAiABKAkS",
            "EwoLTmFtZUNoaW5lc2UYAyABKAkSEAoIQ2FwYWNpdHkYBCABKAUSEAoITG9j",
            "YXRpb24YBSABKAUSFwoPRGFtYWdlUmVkdWN0aW9uGAYgASgFEg4KBldlaWdo",
            "dBgHIAEoAhIPCgdEdXJhYmxlGAggASgFEg0KBUludHJvGAkgASgJEhQKDElu",
            "dHJvQ2hpbmVzZRgKIAEoCSJ8CgVUVG9vbBIKCgJJRBgBIAEoCRIMCgROYW1l",
            "GAIgASgJEhMKC05hbWVDaGluZXNlGAMgASgJEg4KBldlaWdodBgEIAEoAhIP",
            "CgdEdXJhYmxlGAUgASgFEg0KBUludHJvGAYgASgJEhQKDEludHJvQ2hpbmVz",
            "ZRgHIAEoCSJhCgRUQ2FyEgoKAklEGAEgASgJEgwKBE5hbWUYAiABKAkSDgoG",
            "V2VpZ2h0GAMgASgCEg8KB0R1cmFibGUYBCABKAUSDwoHT2lsTWFzcxgFIAEo",
            "BRINCgVJbnRybxgGIAEoCSJZCgtUQ29sbGVjdGlvbhIKCgJJRBgBIAEoCRIM",
            "CgROYW1lGAIgASgJEg8KB0R1cmFibGUYAyABKAUSEAoIRHJvcExpc3QYBCAB",
            "KAkSDQoFSW50cm8YBSABKAkiqAEKBVRTZWVkEgoKAklEGAEgASgJEgwKBE5h",
            "bWUYAiABKAkSDwoHRHVyYWJsZRgDIAEoBRISCgpHcm93dGhSYXRlGAQgASgF",
            "EgwKBFR5cGUYBSABKAkSHgoWRHJvd3RoQWNjZWxlcmF0aW9uVGltZRgGIAEo",
            "BRITCgtEcm93dGhWYWx1ZRgHIAEoBRIOCgZXZWlnaHQYCCABKAISDQoFSW50",
            "cm8YCSABKAkifQoGVFN0YWZmEgoKAklEGAEgASgJEgwKBE5hbWUYAiABKAkS",
            "EwoLTmFtZUNoaW5lc2UYAyABKAkSDgoGV2VpZ2h0GAQgASgCEg8KB0R1cmFi",
            "bGUYBSABKAUSDQoFSW50cm8YBiABKAkSFAoMSW50cm9DaGluZXNlGAcgASgJ",
            "IkgKB1RMZXR0ZXISCgoCSWQYASABKAkSDAoERGF0ZRgCIAEoCRINCgVJbnRy",
            "bxgDIAEoCRIUCgxJbnRyb0NoaW5lc2UYBCABKAkiPgoOSGFuZGJvb2tPcmln",
            "aW4SCgoCSUQYASABKAkSDAoETmFtZRgCIAEoCRISCgpUYXJnZXRMaXN0GAMg",
            "ASgJImQKDkhhbmRib29rVGFyZ2V0EgoKAklEGAEgASgJEgwKBE5hbWUYAiAB",
            "KAkSFAoMVGFyZ2V0TnVtYmVyGAMgASgFEhIKCk9yaWdpbkxpc3QYBCABKAkS",
            "DgoGU3RhdHVzGAUgASgIIn4KEU5QQ0hhbmRib29rT3JpZ2luEg0KBU5wY0lE",
            "GAEgASgJEgwKBE5hbWUYAiABKAkSEwoLTmFtZUNoaW5lc2UYAyABKAkSEgoK",
            "VGFyZ2V0TGlzdBgEIAEoCRINCgVJbnRybxgFIAEoCRIUCgxJbnRyb0NoaW5l",
            "c2UYBiABKAkiUQoRTlBDSGFuZGJvb2tUYXJnZXQSCgoCSUQYASABKAkSDAoE",
            "TmFtZRgCIAEoCRISCgpPcmlnaW5MaXN0GAMgASgJEg4KBlN0YXR1cxgEIAEo",
            "CCJ6CgdSZXNvbHZlEgoKAklEGAEgASgJEgwKBE5hbWUYAiABKAkSDgoGTnVt",
            "YmVyGAMgASgFEgwKBFR5cGUYBCABKAkSFAoMT3JpZ2luTnVtYmVyGAUgASgF",
            "EhIKCk9yaWdpbkxpc3QYBiABKAkSDQoFSW5kZXgYByABKAUiPAoMTGFuZ3Vh",
            "Z2VVbml0EgoKAklkGAEgASgFEg8KB0VuZ2xpc2gYAiABKAkSDwoHQ2hpbmVz",
            "ZRgDIAEoCSJ2CgtBcHBQdXJjaGFzZRINCgVJbmRleBgBIAEoBRIOCgZJYXBL",
            "ZXkYAiABKAkSDwoHQ29udGVudBgDIAEoCRITCgtOYW1lRW5nbGlzaBgEIAEo",
            "CRITCgtOYW1lQ2hpbmVzZRgFIAEoCRINCgVQcmljZRgGIAEoAiIrCglUSXRl",
            "bUNvbGwSHgoEVW5pdBgBIAMoCzIQLlByb3RvRGF0YS5USXRlbSIrCglURHJ1",
            "Z0NvbGwSHgoEVW5pdBgBIAMoCzIQLlByb3RvRGF0YS5URHJ1ZyIrCglURm9v",
            "ZENvbGwSHgoEVW5pdBgBIAMoCzIQLlByb3RvRGF0YS5URm9vZCIvCgtUV2Vh",
            "cG9uQ29sbBIgCgRVbml0GAEgAygLMhIuUHJvdG9EYXRhLlRXZWFwb24iLQoK",
            "VEFybW9yQ29sbBIfCgRVbml0GAEgAygLMhEuUHJvdG9EYXRhLlRBcm1vciIr",
            "CglUVG9vbENvbGwSHgoEVW5pdBgBIAMoCzIQLlByb3RvRGF0YS5UVG9vbCIp",
            "CghUQ2FyQ29sbBIdCgRVbml0GAEgAygLMg8uUHJvdG9EYXRhLlRDYXIiNwoP",
            "VENvbGxlY3Rpb25Db2xsEiQKBFVuaXQYASADKAsyFi5Qcm90b0RhdGEuVENv",
            "bGxlY3Rpb24iKwoJVFNlZWRDb2xsEh4KBFVuaXQYASADKAsyEC5Qcm90b0Rh",
            "dGEuVFNlZWQiLQoKVFN0YWZmQ29sbBIfCgRVbml0GAEgAygLMhEuUHJvdG9E",
            "YXRhLlRTdGFmZiIvCgtUTGV0dGVyQ29sbBIgCgRVbml0GAEgAygLMhIuUHJv",
            "dG9EYXRhLlRMZXR0ZXIiPQoSSGFuZGJvb2tPcmlnaW5Db2xsEicKBFVuaXQY",
            "ASADKAsyGS5Qcm90b0RhdGEuSGFuZGJvb2tPcmlnaW4iPQoSSGFuZGJvb2tU",
            "YXJnZXRDb2xsEicKBFVuaXQYASADKAsyGS5Qcm90b0RhdGEuSGFuZGJvb2tU",
            "YXJnZXQiQwoVTlBDSGFuZGJvb2tPcmlnaW5Db2xsEioKBFVuaXQYASADKAsy",
            "HC5Qcm90b0RhdGEuTlBDSGFuZGJvb2tPcmlnaW4iQwoVTlBDSGFuZGJvb2tU",
            "YXJnZXRDb2xsEioKBFVuaXQYASADKAsyHC5Qcm90b0RhdGEuTlBDSGFuZGJv",
            "b2tUYXJnZXQiLwoLUmVzb2x2ZUNvbGwSIAoEVW5pdBgBIAMoCzISLlByb3Rv",
            "RGF0YS5SZXNvbHZlIjkKEExhbmd1YWdlVW5pdENvbGwSJQoEVW5pdBgBIAMo",
            "CzIXLlByb3RvRGF0YS5MYW5ndWFnZVVuaXQiNwoPQXBwUHVyY2hhc2VDb2xs",
            "EiQKBFVuaXQYASADKAsyFi5Qcm90b0RhdGEuQXBwUHVyY2hhc2ViBnByb3Rv",
            "Mw=="));
      // FromGeneratedCode parses the decoded bytes as a serialized file descriptor, and the empty
      // array declares that it depends on no other descriptor files. The outer
      // GeneratedClrTypeInfo takes null for top-level enums and lists 36 message entries: 18
      // record types, then 18 types whose only property is Unit. The library pairs these entries
      // by position with the messages in the bytes, so reordering them misbinds classes. Each
      // string array names the properties by field position, so TItem's first field binds to ID
      // and its second to Type. The three trailing nulls declare no oneofs, nested messages or
      // nested enums.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TItem), global::ProtoData.TItem.Parser, new[]{ "ID", "Type" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TDrug), global::ProtoData.TDrug.Parser, new[]{ "ID", "Name", "NameChinese", "Immunity", "Health", "Intro", "IntroChinese", "Weight", "Durable", "Effect" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TFood), global::ProtoData.TFood.Parser, new[]{ "ID", "Name", "NameChinese", "Hunger", "Thirst", "Freshness", "SideEffect", "Weight", "Durable", "SoundType", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TWeapon), global::ProtoData.TWeapon.Parser, new[]{ "ID", "Name", "NameChinese", "Damage", "Speed", "Clip", "Weight", "Durable", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TArmor), global::ProtoData.TArmor.Parser, new[]{ "ID", "Name", "NameChinese", "Capacity", "Location", "DamageReduction", "Weight", "Durable", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TTool), global::ProtoData.TTool.Parser, new[]{ "ID", "Name", "NameChinese", "Weight", "Durable", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TCar), global::ProtoData.TCar.Parser, new[]{ "ID", "Name", "Weight", "Durable", "OilMass", "Intro" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TCollection), global::ProtoData.TCollection.Parser, new[]{ "ID", "Name", "Durable", "DropList", "Intro" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TSeed), global::ProtoData.TSeed.Parser, new[]{ "ID", "Name", "Durable", "GrowthRate", "Type", "DrowthAccelerationTime", "DrowthValue", "Weight", "Intro" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TStaff), global::ProtoData.TStaff.Parser, new[]{ "ID", "Name", "NameChinese", "Weight", "Durable", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TLetter), global::ProtoData.TLetter.Parser, new[]{ "Id", "Date", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.HandbookOrigin), global::ProtoData.HandbookOrigin.Parser, new[]{ "ID", "Name", "TargetList" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.HandbookTarget), global::ProtoData.HandbookTarget.Parser, new[]{ "ID", "Name", "TargetNumber", "OriginList", "Status" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.NPCHandbookOrigin), global::ProtoData.NPCHandbookOrigin.Parser, new[]{ "NpcID", "Name", "NameChinese", "TargetList", "Intro", "IntroChinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.NPCHandbookTarget), global::ProtoData.NPCHandbookTarget.Parser, new[]{ "ID", "Name", "OriginList", "Status" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.Resolve), global::ProtoData.Resolve.Parser, new[]{ "ID", "Name", "Number", "Type", "OriginNumber", "OriginList", "Index" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.LanguageUnit), global::ProtoData.LanguageUnit.Parser, new[]{ "Id", "English", "Chinese" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.AppPurchase), global::ProtoData.AppPurchase.Parser, new[]{ "Index", "IapKey", "Content", "NameEnglish", "NameChinese", "Price" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TItemColl), global::ProtoData.TItemColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TDrugColl), global::ProtoData.TDrugColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TFoodColl), global::ProtoData.TFoodColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TWeaponColl), global::ProtoData.TWeaponColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TArmorColl), global::ProtoData.TArmorColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TToolColl), global::ProtoData.TToolColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TCarColl), global::ProtoData.TCarColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TCollectionColl), global::ProtoData.TCollectionColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TSeedColl), global::ProtoData.TSeedColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TStaffColl), global::ProtoData.TStaffColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.TLetterColl), global::ProtoData.TLetterColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.HandbookOriginColl), global::ProtoData.HandbookOriginColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.HandbookTargetColl), global::ProtoData.HandbookTargetColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.NPCHandbookOriginColl), global::ProtoData.NPCHandbookOriginColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.NPCHandbookTargetColl), global::ProtoData.NPCHandbookTargetColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.ResolveColl), global::ProtoData.ResolveColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.LanguageUnitColl), global::ProtoData.LanguageUnitColl.Parser, new[]{ "Unit" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::ProtoData.AppPurchaseColl), global::ProtoData.AppPurchaseColl.Parser, new[]{ "Unit" }, null, null, null)
          }));
    }
    #endregion

  }
}
