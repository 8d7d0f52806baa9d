/*
 * Encodes and decodes dungeon, dungeon size, equipment, faction rule and game records to and from
 * the protobuf wire format, as overloads on a TypeModel subclass. Each Read overload loops over
 * field headers and dispatches on the field number. On the first header it creates the target if
 * the caller passed null. It skips any field number it does not know and returns a fresh instance
 * for an empty message. Each Write overload rejects derived types, then emits headers and values
 * in field order. Nested records are framed with StartSubItem/EndSubItem and handed to the
 * matching overload. DungeonSizeData is the one polymorphic case: its concrete subtype travels as
 * an inner field, 100 or 200.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class DorvaLor : TypeModel
{
    /// <summary>
    /// Merges the message into obj when obj is non-null, otherwise builds a new DungeonData. Lists
    /// and dictionaries already on obj are appended to, not cleared, and scalars are overwritten by
    /// whatever the stream holds.
    /// </summary>
    private static GarmeTec.DungeonData Read(GarmeTec.DungeonData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a field header exists, so nothing is allocated
            // inside the loop for an empty message.
            if (obj == null)
            {
                obj = new GarmeTec.DungeonData();
                // Registers the new instance with the reader before its fields are read, matching
                // the pattern every other reader here follows after construction.
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1:
                    // Keeps a reference to the list already on obj so that decoded entries are
                    // appended to it. Example: an existing list of 2 plus 3 entries in the stream
                    // leaves 5.
                    global::System.Collections.Generic.List<GarmeTec.DungeonLevelData> __pbn__DungeonLevelData = obj.DungeonLevelData, __pbn__DungeonLevelData_new = __pbn__DungeonLevelData;
                    if (__pbn__DungeonLevelData == null) __pbn__DungeonLevelData = new global::System.Collections.Generic.List<GarmeTec.DungeonLevelData>();
                    // Remembers this field number so the do/while takes every consecutive entry
                    // with the same number in one pass. TryReadFieldHeader consumes the next
                    // header only when it matches and otherwise leaves it for the outer loop.
                    int __pbn__DungeonLevelData_ckey = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken __pbn__DungeonLevelData_token;
                        // Each list element is a length-delimited sub-message, and the token
                        // bounds the nested read so it cannot run past the element.
                        __pbn__DungeonLevelData_token = ProtoReader.StartSubItem(source);
                        // Passing null makes the DungeonLevelData reader allocate a fresh element
                        // for every entry instead of merging into a shared one.
                        __pbn__DungeonLevelData.Add(Read((GarmeTec.DungeonLevelData)null, source));
                        ProtoReader.EndSubItem(__pbn__DungeonLevelData_token, source);
                    } while (source.TryReadFieldHeader(__pbn__DungeonLevelData_ckey));
                    // Writes back only when a new list had to be created, so a list that was
                    // already present is never reassigned.
                    if (!object.ReferenceEquals(__pbn__DungeonLevelData_new, __pbn__DungeonLevelData))
                        obj.DungeonLevelData = __pbn__DungeonLevelData;
                    break;
                case 2: obj.LevelIndex = source.ReadInt32(); break;
                case 3:
                    // Map fields arrive as repeated key/value sub-messages. They are added through
                    // ICollection, which for Dictionary fails on a key that is already present,
                    // whether it repeats in the stream or already sits in the existing dictionary.
                    global::System.Collections.Generic.Dictionary<string, int> __pbn__DungeonEncounterHistory = obj.DungeonEncounterHistory, __pbn__DungeonEncounterHistory_new = __pbn__DungeonEncounterHistory;
                    if (__pbn__DungeonEncounterHistory == null) __pbn__DungeonEncounterHistory = new global::System.Collections.Generic.Dictionary<string, int>();
                    int __pbn__DungeonEncounterHistory_ckey = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken __pbn__DungeonEncounterHistory_token;
                        __pbn__DungeonEncounterHistory_token = ProtoReader.StartSubItem(source);
                        ((ICollection<KeyValuePair<string, int>>)__pbn__DungeonEncounterHistory).Add(Read(default(global::System.Collections.Generic.KeyValuePair<string, int>), source));
                        ProtoReader.EndSubItem(__pbn__DungeonEncounterHistory_token, source);
                    } while (source.TryReadFieldHeader(__pbn__DungeonEncounterHistory_ckey));
                    if (!object.ReferenceEquals(__pbn__DungeonEncounterHistory_new, __pbn__DungeonEncounterHistory))
                        obj.DungeonEncounterHistory = __pbn__DungeonEncounterHistory;
                    break;
                case 8:
                    // The current DungeonSizeData is passed in so the polymorphic reader can merge
                    // into it. The result, whose concrete type is chosen by inner field 100 or
                    // 200, replaces the property whenever it is non-null.
                    ProtoBuf.SubItemToken __pbn__DungeonSizeData_token;
                    __pbn__DungeonSizeData_token = ProtoReader.StartSubItem(source);
                    {
                        var newVal = Read(obj.DungeonSizeData, source);
                        ProtoReader.EndSubItem(__pbn__DungeonSizeData_token, source);
                        if (newVal != null) obj.DungeonSizeData = newVal;
                    }
                    break;
                case 9:
                    // Same append-and-write-back handling as field 3, applied to the level-scoped
                    // history.
                    global::System.Collections.Generic.Dictionary<string, int> __pbn__LevelEncounterHistory = obj.LevelEncounterHistory, __pbn__LevelEncounterHistory_new = __pbn__LevelEncounterHistory;
                    if (__pbn__LevelEncounterHistory == null) __pbn__LevelEncounterHistory = new global::System.Collections.Generic.Dictionary<string, int>();
                    int __pbn__LevelEncounterHistory_ckey = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken __pbn__LevelEncounterHistory_token;
                        __pbn__LevelEncounterHistory_token = ProtoReader.StartSubItem(source);
                        ((ICollection<KeyValuePair<string, int>>)__pbn__LevelEncounterHistory).Add(Read(default(global::System.Collections.Generic.KeyValuePair<string, int>), source));
                        ProtoReader.EndSubItem(__pbn__LevelEncounterHistory_token, source);
                    } while (source.TryReadFieldHeader(__pbn__LevelEncounterHistory_ckey));
                    if (!object.ReferenceEquals(__pbn__LevelEncounterHistory_new, __pbn__LevelEncounterHistory))
                        obj.LevelEncounterHistory = __pbn__LevelEncounterHistory;
                    break;
                // Field numbers this switch does not handle, such as 4 to 7, fall to the default
                // and are skipped rather than raising an error.
                case 10: obj.DevDungeon = source.ReadBoolean(); break;
                default: source.SkipField(); break;
            }
        }
        // A message with no fields at all still produces a registered, default DungeonData rather
        // than null.
        if (obj == null)
        {
            obj = new GarmeTec.DungeonData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes only non-null nested members, so a null MapLayoutData or ExitCardPrefabData simply
    /// has no field on the wire and keeps its default when read back.
    /// </summary>
    private static void Write(GarmeTec.DungeonLevelData obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check throws for any subclass, since this overload knows only the
        // DungeonLevelData layout.
        if (obj.GetType() != typeof(GarmeTec.DungeonLevelData)) ThrowUnexpectedSubtype(typeof(GarmeTec.DungeonLevelData), obj.GetType());
        {
            GarmeTec.MapLayoutData __pbn__MapLayoutData = obj.MapLayoutData;
            if (__pbn__MapLayoutData != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // Opens a length-prefixed block around the nested message; EndSubItem must follow
                // the inner Write to close it.
                SubItemToken token = ProtoWriter.StartSubItem(__pbn__MapLayoutData, dest);
                Write(__pbn__MapLayoutData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            GarmeTec.CardData __pbn__ExitCardPrefabData = obj.ExitCardPrefabData;
            if (__pbn__ExitCardPrefabData != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(__pbn__ExitCardPrefabData, dest);
                Write(__pbn__ExitCardPrefabData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Field 1 and field 2 each merge into the existing nested object when one is present, rather
    /// than replacing it.
    /// </summary>
    private static GarmeTec.DungeonLevelData Read(GarmeTec.DungeonLevelData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.DungeonLevelData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1:
                    ProtoBuf.SubItemToken __pbn__MapLayoutData_token;
                    __pbn__MapLayoutData_token = ProtoReader.StartSubItem(source);
                    {
                        // The existing MapLayoutData is handed to its reader so that repeated
                        // occurrences of field 1 merge into one object.
                        var newVal = Read(obj.MapLayoutData, source);
                        ProtoReader.EndSubItem(__pbn__MapLayoutData_token, source);
                        if (newVal != null) obj.MapLayoutData = newVal;
                    }
                    break;
                case 2:
                    ProtoBuf.SubItemToken __pbn__ExitCardPrefabData_token;
                    __pbn__ExitCardPrefabData_token = ProtoReader.StartSubItem(source);
                    {
                        var newVal = Read(obj.ExitCardPrefabData, source);
                        ProtoReader.EndSubItem(__pbn__ExitCardPrefabData_token, source);
                        if (newVal != null) obj.ExitCardPrefabData = newVal;
                    }
                    break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.DungeonLevelData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The base type has no fields of its own. A DungeonSizeFitData is wrapped in field 100 and a
    /// DungeonSizeEndlessData in field 200. A plain DungeonSizeData writes no bytes, and any other
    /// subclass throws.
    /// </summary>
    private static void Write(GarmeTec.DungeonSizeData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj is GarmeTec.DungeonSizeFitData fitData)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
            // Opens the length-delimited block that will hold the subtype's own fields, which the
            // Fit writer fills in before EndSubItem closes it.
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(fitData, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj is GarmeTec.DungeonSizeEndlessData endlessData)
        {
            ProtoWriter.WriteFieldHeader(200, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            Write(endlessData, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if (obj.GetType() != typeof(GarmeTec.DungeonSizeData))
            ThrowUnexpectedSubtype(typeof(GarmeTec.DungeonSizeData), obj.GetType());
    }
    /// <summary>
    /// Unlike the other readers, this one does not allocate before the switch, because the field
    /// number decides which concrete type to build. Example: obj null and field 200 in the stream,
    /// so the Endless reader gets null, creates a DungeonSizeEndlessData and that instance is
    /// returned.
    /// </summary>
    private static GarmeTec.DungeonSizeData Read(GarmeTec.DungeonSizeData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 100:
                    ProtoBuf.SubItemToken __pbn__DungeonSizeFitData_token;
                    __pbn__DungeonSizeFitData_token = ProtoReader.StartSubItem(source);
                    // When obj is null the cast passes null through and the Fit reader allocates.
                    // An existing Fit instance is merged into instead.
                    obj = Read((GarmeTec.DungeonSizeFitData)obj, source);
                    ProtoReader.EndSubItem(__pbn__DungeonSizeFitData_token, source);
                    break;
                case 200:
                    ProtoBuf.SubItemToken __pbn__DungeonSizeEndlessData_token;
                    __pbn__DungeonSizeEndlessData_token = ProtoReader.StartSubItem(source);
                    obj = Read((GarmeTec.DungeonSizeEndlessData)obj, source);
                    ProtoReader.EndSubItem(__pbn__DungeonSizeEndlessData_token, source);
                    break;
                default:
                    // Creates the base type only when no subtype field has produced an instance
                    // yet, so an unknown field after 100 or 200 keeps the subtype.
                    if (obj == null)
                    {
                        obj = new GarmeTec.DungeonSizeData();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.SkipField();
                    break;
            }
        // An empty message yields a plain DungeonSizeData, which is why the caller at field 8
        // always gets a non-null result.
        if (obj == null)
        {
            obj = new GarmeTec.DungeonSizeData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Queue items are written one header per element rather than packed. LoopIndex is written
    /// unconditionally, so 0 still takes up a header and value.
    /// </summary>
    private static void Write(GarmeTec.DungeonSizeEndlessData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.DungeonSizeEndlessData)) ThrowUnexpectedSubtype(typeof(GarmeTec.DungeonSizeEndlessData), obj.GetType());
        // A null queue writes no field-1 entries, and the reader then leaves MapLayoutDataQueue as
        // it was.
        if (obj.MapLayoutDataQueue != null)
            foreach (var mapLayout in obj.MapLayoutDataQueue)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(mapLayout, dest);
                Write(mapLayout, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.LoopIndex, dest);
    }
    /// <summary>
    /// Reads the contents of the field-200 block. Field 1 appends to MapLayoutDataQueue in stream
    /// order, so the write order of the queue is preserved.
    /// </summary>
    private static GarmeTec.DungeonSizeEndlessData Read(GarmeTec.DungeonSizeEndlessData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.DungeonSizeEndlessData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1:
                    global::System.Collections.Generic.List<GarmeTec.MapLayoutData> __pbn__MapLayoutDataQueue = obj.MapLayoutDataQueue, __pbn__MapLayoutDataQueue_new = __pbn__MapLayoutDataQueue;
                    if (__pbn__MapLayoutDataQueue == null) __pbn__MapLayoutDataQueue = new global::System.Collections.Generic.List<GarmeTec.MapLayoutData>();
                    int __pbn__MapLayoutDataQueue_ckey = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken __pbn__MapLayoutDataQueue_token;
                        __pbn__MapLayoutDataQueue_token = ProtoReader.StartSubItem(source);
                        // Each queued layout is read as a new instance because null is passed as
                        // the target.
                        __pbn__MapLayoutDataQueue.Add(Read((GarmeTec.MapLayoutData)null, source));
                        ProtoReader.EndSubItem(__pbn__MapLayoutDataQueue_token, source);
                    } while (source.TryReadFieldHeader(__pbn__MapLayoutDataQueue_ckey));
                    if (!object.ReferenceEquals(__pbn__MapLayoutDataQueue_new, __pbn__MapLayoutDataQueue))
                        obj.MapLayoutDataQueue = __pbn__MapLayoutDataQueue;
                    break;
                case 2: obj.LoopIndex = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.DungeonSizeEndlessData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// ComboIndex and SizeIndex are always written, even when zero. Field 1 is neither written here
    /// nor handled by the matching reader.
    /// </summary>
    private static void Write(GarmeTec.DungeonSizeFitData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.DungeonSizeFitData)) ThrowUnexpectedSubtype(typeof(GarmeTec.DungeonSizeFitData), obj.GetType());
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.ComboIndex, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.SizeIndex, dest);
        // Used layouts go out as repeated field-4 sub-messages, one per element, in the list's
        // enumeration order.
        if (obj.UsedMapLayoutData != null)
            foreach (var usedMapLayout in obj.UsedMapLayoutData)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(usedMapLayout, dest);
                Write(usedMapLayout, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
    }
    /// <summary>
    /// Reads the contents of the field-100 block. Scalars overwrite and field 4 appends to
    /// UsedMapLayoutData.
    /// </summary>
    private static GarmeTec.DungeonSizeFitData Read(GarmeTec.DungeonSizeFitData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.DungeonSizeFitData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 2: obj.ComboIndex = source.ReadInt32(); break;
                case 3: obj.SizeIndex = source.ReadInt32(); break;
                case 4:
                    global::System.Collections.Generic.List<GarmeTec.MapLayoutData> __pbn__UsedMapLayoutData = obj.UsedMapLayoutData, __pbn__UsedMapLayoutData_new = __pbn__UsedMapLayoutData;
                    if (__pbn__UsedMapLayoutData == null) __pbn__UsedMapLayoutData = new global::System.Collections.Generic.List<GarmeTec.MapLayoutData>();
                    int __pbn__UsedMapLayoutData_ckey = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken __pbn__UsedMapLayoutData_token;
                        __pbn__UsedMapLayoutData_token = ProtoReader.StartSubItem(source);
                        __pbn__UsedMapLayoutData.Add(Read((GarmeTec.MapLayoutData)null, source));
                        ProtoReader.EndSubItem(__pbn__UsedMapLayoutData_token, source);
                    } while (source.TryReadFieldHeader(__pbn__UsedMapLayoutData_ckey));
                    if (!object.ReferenceEquals(__pbn__UsedMapLayoutData_new, __pbn__UsedMapLayoutData))
                        obj.UsedMapLayoutData = __pbn__UsedMapLayoutData;
                    break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.DungeonSizeFitData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Each size is written as its own field-1 varint, the unpacked form, and a null Sizes list
    /// writes nothing.
    /// </summary>
    private static void Write(GarmeTec.DungeonSizeFitComboData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.DungeonSizeFitComboData)) ThrowUnexpectedSubtype(typeof(GarmeTec.DungeonSizeFitComboData), obj.GetType());
        if (obj.Sizes != null)
            foreach (var size in obj.Sizes)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(size, dest);
            }
    }
    private static GarmeTec.DungeonSizeFitComboData Read(GarmeTec.DungeonSizeFitComboData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.DungeonSizeFitComboData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1:
                    global::System.Collections.Generic.List<int> __pbn__Sizes = obj.Sizes, __pbn__Sizes_new = __pbn__Sizes;
                    if (__pbn__Sizes == null) __pbn__Sizes = new global::System.Collections.Generic.List<int>();
                    // Accepts both encodings of a repeated int. Example: packed [3,5] arrives as
                    // one length-delimited field-1 block holding two varints, while unpacked it
                    // arrives as two field-1 headers each carrying a varint.
                    if (source.WireType == WireType.String)
                    {
                        ProtoBuf.SubItemToken __pbn__Sizes_token = ProtoReader.StartSubItem(source);
                        // HasSubValue keeps returning true until the packed block's length is used
                        // up, so every varint inside it is added.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            __pbn__Sizes.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(__pbn__Sizes_token, source);
                    }
                    else
                    {
                        int __pbn__Sizes_ckey = source.FieldNumber;
                        do
                        {
                            // The unpacked branch relies on the do/while because the first header
                            // has already been consumed by the outer loop.
                            __pbn__Sizes.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(__pbn__Sizes_ckey));
                    }
                    if (!object.ReferenceEquals(__pbn__Sizes_new, __pbn__Sizes))
                        obj.Sizes = __pbn__Sizes;
                    break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.DungeonSizeFitComboData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The type has no serialized members, so after the type check nothing is written.
    /// </summary>
    private static void Write(GarmeTec.EnumHintAttribute obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.EnumHintAttribute)) ThrowUnexpectedSubtype(typeof(GarmeTec.EnumHintAttribute), obj.GetType());
    }
    /// <summary>
    /// This type cannot be instantiated by the reader. With a null obj it calls
    /// ThrowCannotCreateInstance, whether or not any field is present, so decoding works only into
    /// an instance the caller provides. Every field is then skipped.
    /// </summary>
    private static GarmeTec.EnumHintAttribute Read(GarmeTec.EnumHintAttribute obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ThrowCannotCreateInstance(typeof(GarmeTec.EnumHintAttribute));
                obj = default;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            ThrowCannotCreateInstance(typeof(GarmeTec.EnumHintAttribute));
            obj = default;
        }
        return obj;
    }
    /// <summary>
    /// A null Id is omitted entirely, while Count is always written, including zero.
    /// </summary>
    private static void Write(GarmeTec.EquipmentData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.EquipmentData)) ThrowUnexpectedSubtype(typeof(GarmeTec.EquipmentData), obj.GetType());
        {
            string __pbn__Id = obj.Id;
            if (__pbn__Id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(__pbn__Id, dest);
            }
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Count, dest);
    }
    private static GarmeTec.EquipmentData Read(GarmeTec.EquipmentData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.EquipmentData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1:
                    // Only a non-null string overwrites Id, so an existing value survives if
                    // ReadString yields null.
                    string __pbn__Id = source.ReadString();
                    if (__pbn__Id != null) obj.Id = __pbn__Id;
                    break;
                case 2: obj.Count = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.EquipmentData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Both ints are written unconditionally, so the message is never empty even when Faction and
    /// Index are 0.
    /// </summary>
    private static void Write(GarmeTec.FactionRuleChangeData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.FactionRuleChangeData)) ThrowUnexpectedSubtype(typeof(GarmeTec.FactionRuleChangeData), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Faction, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.Index, dest);
    }
    private static GarmeTec.FactionRuleChangeData Read(GarmeTec.FactionRuleChangeData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new GarmeTec.FactionRuleChangeData();
                ProtoReader.NoteObject(obj, source);
            }
            switch (num)
            {
                case 1: obj.Faction = source.ReadInt32(); break;
                case 2: obj.Index = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (obj == null)
        {
            obj = new GarmeTec.FactionRuleChangeData();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// The version and build ints are written only when non-zero. Example: CreationDataVersion 0
    /// emits no field 1, so a reader keeps whatever default the property has. Both dates are always
    /// written.
    /// </summary>
    private static void Write(GarmeTec.GameData obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GarmeTec.GameData)) ThrowUnexpectedSubtype(typeof(GarmeTec.GameData), obj.GetType());
        if (obj.CreationDataVersion != default)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.CreationDataVersion, dest);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // The DateTime goes out as a length-delimited value built by BclHelpers, which is why the
        // header uses WireType.String.
        BclHelpers.WriteDateTime(obj.CreationDateUTC, dest);
        if (obj.CreationSVNBuild != default)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.CreationSVNBuild, dest);
        }
        if (obj.LastSaveDataVersion != default)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.LastSaveDataVersion, dest);
        }
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        BclHelpers.WriteDateTime(obj.LastSaveDateUTC, dest);
        if (obj.LastSaveSVNBuild != default)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.LastSaveSVNBuild, dest);
        }
        {
            // KeyData is nested under field 7 only when present, framed like the other
            // sub-messages by a token that is opened before its writer runs and closed after it.
            GarmeTec.KeyData __pbn__KeyData = obj.KeyData;
            if (__pbn__KeyData != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(__pbn__KeyData, dest);
                Write(__pbn__KeyData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
}
