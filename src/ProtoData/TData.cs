using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace ProtoData {

  #region Messages
  /// <summary>
  /// 药物数据定义
  /// </summary>
  public sealed class TDrug : pb::IMessage<TDrug> {
    /// <summary>
    /// An empty instance has "" for every string and zero for every number, which is also what an
    /// empty byte stream parses to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug() {
    }

    /// <summary>
    /// A field-by-field copy is a full copy because every field is a value type or an immutable
    /// string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug(TDrug other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      immunity_ = other.immunity_;
      health_ = other.health_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      effect_ = other.effect_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TDrug> Parser { get { return _parser; } }

    /// <summary>
    /// Field numbers are part of the binary format. Changing one makes data written earlier load
    /// into the wrong field or be skipped.
    /// </summary>
    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        // Null is rejected with an exception, so the string fields are never null and the Length
        // checks elsewhere rely on that.
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ImmunityFieldNumber = 4;
    private int immunity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Immunity {
      get { return immunity_; }
      set {
        immunity_ = value;
      }
    }

    public const int HealthFieldNumber = 5;
    private int health_;
    /// <summary>
    ///血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    public const int IntroFieldNumber = 6;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 7;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int WeightFieldNumber = 8;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    public const int DurableFieldNumber = 9;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    public const int EffectFieldNumber = 10;
    private string effect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Effect {
      get { return effect_; }
      set {
        effect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not a TDrug compares unequal, including a TFood holding the same values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TDrug);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TDrug other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Immunity != other.Immunity) return false;
      if (Health != other.Health) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      // Weight is compared with float equality, so 0.0 and -0.0 match. Two separate instances that
      // both hold NaN do not match.
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (Effect != other.Effect) return false;
      return true;
    }

    /// <summary>
    /// Fields at their default are skipped. Equals treats defaults the same way, so equal records
    /// still hash alike, including a -0.0 weight against 0.0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Immunity != 0) hash ^= Immunity.GetHashCode();
      if (Health != 0) hash ^= Health.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (Effect.Length != 0) hash ^= Effect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Only fields that differ from their default are written, in ascending field-number order.
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. So 10 is field 1 length-delimited, 32
    /// is field 4 varint, and 69 is field 8 fixed32 (64 + 5). The bytes written must match
    /// CalculateSize exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Immunity != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Immunity);
      }
      if (Health != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Health);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IntroChinese);
      }
      // A weight of -0.0 also compares equal to 0F, so it is not written and reads back as +0.0.
      if (Weight != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Durable);
      }
      if (Effect.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Effect);
      }
    }

    /// <summary>
    /// Every field number is at most 15, so each tag fits in one byte, which is the leading 1. An
    /// ID of "abc" costs 1 + 1 length byte + 3 = 5 bytes, and Immunity 300 costs 1 + 2 = 3. A
    /// negative int32 is sign-extended to a 10-byte varint, so Health -1 costs 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Immunity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Immunity);
      }
      if (Health != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Health);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      // A float uses the fixed32 wire type, so it always takes 4 bytes after the tag, whatever the
      // value.
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (Effect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Effect);
      }
      return size;
    }

    /// <summary>
    /// Only fields of other that are non-empty or non-zero are copied. A merge can set values but
    /// can never clear one back to empty or zero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TDrug other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Immunity != 0) {
        Immunity = other.Immunity;
      }
      if (other.Health != 0) {
        Health = other.Health;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.Effect.Length != 0) {
        Effect = other.Effect;
      }
    }

    /// <summary>
    /// Reading stops when ReadTag returns 0 at the end of input. A field that appears more than
    /// once keeps its last value. Fields already set on this instance stay unchanged when the input
    /// omits them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and dropped, including a known field number with an
          // unexpected wire type. Input with extra fields still parses, but those fields are lost
          // when the record is written again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            Immunity = input.ReadInt32();
            break;
          }
          case 40: {
            Health = input.ReadInt32();
            break;
          }
          case 50: {
            Intro = input.ReadString();
            break;
          }
          // Tag 58 is IntroChinese here but SideEffect in TFood. Bytes parsed with the wrong
          // parser load into the wrong fields without any error.
          case 58: {
            IntroChinese = input.ReadString();
            break;
          }
          case 69: {
            Weight = input.ReadFloat();
            break;
          }
          case 72: {
            Durable = input.ReadInt32();
            break;
          }
          case 82: {
            Effect = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser starts each message from a fresh, all-default TDrug and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<TDrug> _parser = new pb::MessageParser<TDrug>(() => new TDrug());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor's message list must follow the schema's declaration order.
      // Otherwise reflection and the JSON from ToString describe the wrong message.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The clone is independent, so changing it never affects the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDrug Clone() {
      return new TDrug(this);
    }

  }

  /// <summary>
  /// 食物数据定义
  /// </summary>
  public sealed class TFood : pb::IMessage<TFood> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so this copy shares nothing mutable with
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood(TFood other) : this() {
      iD_ = other.iD_;
      name_ = other.name_;
      nameChinese_ = other.nameChinese_;
      hunger_ = other.hunger_;
      thirst_ = other.thirst_;
      freshness_ = other.freshness_;
      sideEffect_ = other.sideEffect_;
      weight_ = other.weight_;
      durable_ = other.durable_;
      soundType_ = other.soundType_;
      intro_ = other.intro_;
      introChinese_ = other.introChinese_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TFood> Parser { get { return _parser; } }

    /// <summary>
    /// TFood has its own numbering. Fields 1 to 3, 8 and 9 line up with TDrug, and the rest carry
    /// different meanings under the same numbers.
    /// </summary>
    public const int IDFieldNumber = 1;
    private string iD_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID {
      get { return iD_; }
      set {
        iD_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameChineseFieldNumber = 3;
    private string nameChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameChinese {
      get { return nameChinese_; }
      set {
        nameChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HungerFieldNumber = 4;
    private int hunger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hunger {
      get { return hunger_; }
      set {
        hunger_ = value;
      }
    }

    public const int ThirstFieldNumber = 5;
    private int thirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Thirst {
      get { return thirst_; }
      set {
        thirst_ = value;
      }
    }

    public const int FreshnessFieldNumber = 6;
    private int freshness_;
    /// <summary>
    ///新鲜度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Freshness {
      get { return freshness_; }
      set {
        freshness_ = value;
      }
    }

    public const int SideEffectFieldNumber = 7;
    private string sideEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SideEffect {
      get { return sideEffect_; }
      set {
        sideEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int WeightFieldNumber = 8;
    private float weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    public const int DurableFieldNumber = 9;
    private int durable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Durable {
      get { return durable_; }
      set {
        durable_ = value;
      }
    }

    public const int SoundTypeFieldNumber = 10;
    private int soundType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoundType {
      get { return soundType_; }
      set {
        soundType_ = value;
      }
    }

    public const int IntroFieldNumber = 11;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IntroChineseFieldNumber = 12;
    private string introChinese_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroChinese {
      get { return introChinese_; }
      set {
        introChinese_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not a TFood compares unequal, including a TDrug with matching ID and
    /// names.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TFood);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TFood other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (Name != other.Name) return false;
      if (NameChinese != other.NameChinese) return false;
      if (Hunger != other.Hunger) return false;
      if (Thirst != other.Thirst) return false;
      if (Freshness != other.Freshness) return false;
      if (SideEffect != other.SideEffect) return false;
      if (Weight != other.Weight) return false;
      if (Durable != other.Durable) return false;
      if (SoundType != other.SoundType) return false;
      if (Intro != other.Intro) return false;
      if (IntroChinese != other.IntroChinese) return false;
      return true;
    }

    /// <summary>
    /// Fields at their default are skipped, matching how Equals treats them, so equal records hash
    /// alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID.Length != 0) hash ^= ID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (NameChinese.Length != 0) hash ^= NameChinese.GetHashCode();
      if (Hunger != 0) hash ^= Hunger.GetHashCode();
      if (Thirst != 0) hash ^= Thirst.GetHashCode();
      if (Freshness != 0) hash ^= Freshness.GetHashCode();
      if (SideEffect.Length != 0) hash ^= SideEffect.GetHashCode();
      if (Weight != 0F) hash ^= Weight.GetHashCode();
      if (Durable != 0) hash ^= Durable.GetHashCode();
      if (SoundType != 0) hash ^= SoundType.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IntroChinese.Length != 0) hash ^= IntroChinese.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The tag scheme is the same as TDrug's. 48 is field 6 varint, 80 is field 10 varint, and 90
    /// and 98 are fields 11 and 12 length-delimited.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (NameChinese.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NameChinese);
      }
      if (Hunger != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Hunger);
      }
      if (Thirst != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Thirst);
      }
      if (Freshness != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Freshness);
      }
      if (SideEffect.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(SideEffect);
      }
      // A weight of -0.0 is treated as default here too and reads back as +0.0.
      if (Weight != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Weight);
      }
      if (Durable != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Durable);
      }
      if (SoundType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SoundType);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Intro);
      }
      if (IntroChinese.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(IntroChinese);
      }
    }

    /// <summary>
    /// One tag byte per field, since the highest field number, 12, is below 16. A negative Hunger,
    /// Thirst, Freshness, Durable or SoundType costs 1 + 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (NameChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameChinese);
      }
      if (Hunger != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hunger);
      }
      if (Thirst != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Thirst);
      }
      if (Freshness != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Freshness);
      }
      if (SideEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SideEffect);
      }
      if (Weight != 0F) {
        size += 1 + 4;
      }
      if (Durable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Durable);
      }
      if (SoundType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoundType);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IntroChinese.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroChinese);
      }
      return size;
    }

    /// <summary>
    /// Only non-empty or non-zero fields of other are copied, so a merge never resets a value to
    /// zero or empty. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TFood other) {
      if (other == null) {
        return;
      }
      if (other.ID.Length != 0) {
        ID = other.ID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.NameChinese.Length != 0) {
        NameChinese = other.NameChinese;
      }
      if (other.Hunger != 0) {
        Hunger = other.Hunger;
      }
      if (other.Thirst != 0) {
        Thirst = other.Thirst;
      }
      if (other.Freshness != 0) {
        Freshness = other.Freshness;
      }
      if (other.SideEffect.Length != 0) {
        SideEffect = other.SideEffect;
      }
      if (other.Weight != 0F) {
        Weight = other.Weight;
      }
      if (other.Durable != 0) {
        Durable = other.Durable;
      }
      if (other.SoundType != 0) {
        SoundType = other.SoundType;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IntroChinese.Length != 0) {
        IntroChinese = other.IntroChinese;
      }
    }

    /// <summary>
    /// Reading stops when ReadTag returns 0. The last occurrence of a repeated field wins, and
    /// unknown tags are skipped and dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            NameChinese = input.ReadString();
            break;
          }
          case 32: {
            Hunger = input.ReadInt32();
            break;
          }
          case 40: {
            Thirst = input.ReadInt32();
            break;
          }
          case 48: {
            Freshness = input.ReadInt32();
            break;
          }
          // Tag 58 is SideEffect here but IntroChinese in TDrug, so the two record types must
          // never share a parser.
          case 58: {
            SideEffect = input.ReadString();
            break;
          }
          case 69: {
            Weight = input.ReadFloat();
            break;
          }
          case 72: {
            Durable = input.ReadInt32();
            break;
          }
          case 80: {
            SoundType = input.ReadInt32();
            break;
          }
          case 90: {
            Intro = input.ReadString();
            break;
          }
          case 98: {
            IntroChinese = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TFood> _parser = new pb::MessageParser<TFood>(() => new TFood());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file descriptor's message list must follow the schema's declaration order.
      get { return global::ProtoData.StaticExcelReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The clone is independent of the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TFood Clone() {
      return new TFood(this);
    }

  }

  #endregion

}
