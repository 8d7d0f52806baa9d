public sealed partial class DorvaLor : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one DeckData message from the reader's current position, one field at a time, until
	/// ReadFieldHeader reports that the message has no more fields. Each field number it knows
	/// fills one List&lt;CardData&gt; property. A caller can pass an existing instance to merge
	/// into, or null to have one built. Cards are appended, so reading into an instance that
	/// already holds cards keeps those cards ahead of the new ones. The method never returns null,
	/// even for an empty message.
	/// </summary>
	private static global::GarmeTec.DeckData Read(global::GarmeTec.DeckData value, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number. It returns zero at the end of the current
		// message or sub-item, and that ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Each case label ties a field number to a deck property. The fieldNumbers array in
			// the DeckData Write below must use the same numbers for the same properties, or a
			// round trip will put cards into the wrong deck.
			switch (fieldNumber)
			{
			// Field 1 fills EncounterDeck. Every case below repeats the same steps and differs
			// only in its field number and the property it fills.
			case 1:
			{
				// The instance is created lazily, on the first field seen. A value supplied by the
				// caller is used as it is, and only a null one gets a new DeckData.
				if (value == null)
				{
					global::GarmeTec.DeckData newItem = new global::GarmeTec.DeckData();
					// NoteObject registers the new instance with the reader right after it is
					// built and before its contents are read. protobuf-net needs this to track
					// references to objects created during a read.
					global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
					value = newItem;
				}
				global::GarmeTec.DeckData obj = value;
				// Takes the current list from the property. The copy kept in existing lets the
				// code tell later whether a new list had to be made.
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list = obj.EncounterDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing = list;
				// A null property gets a fresh list. A non-null list is appended to in place, so
				// cards already in it stay.
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				// Saves the field number just read. The loop below uses it to keep reading
				// repeated entries of this same field without going back to the outer switch.
				int fieldNumber2 = source.FieldNumber;
				// A repeated message field arrives as one length-delimited entry per card. The do
				// runs at least once because the header for the first entry has already been read.
				// TryReadFieldHeader then takes the next header only if it repeats this field
				// number. Otherwise it leaves that header for the outer while loop.
				do
				{
					// StartSubItem reads the length prefix and limits the reader to this card's
					// bytes. The token it returns must go to the matching EndSubItem.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null gives the CardData reader no existing card to merge into, so
					// each entry is read on its own.
					global::GarmeTec.CardData item = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					// EndSubItem closes the card's length-limited scope so the next header is read
					// from the right position. If this call were skipped, the reader would be out
					// of step with the stream.
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Cards keep their stream order. For example, three consecutive field-1
					// entries A, B and C on a null EncounterDeck give a new list [A, B, C]. On an
					// existing list [X], the same entries give [X, A, B, C].
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				// tmp is null when the list is the one that was already on the property, so the
				// setter below runs only for a list created here. If field 1 entries are split by
				// other fields, this case runs again; the list is non-null by then, so the later
				// entries are appended in place.
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp = ((list == existing) ? null : list);
				if (tmp != null)
				{
					obj.EncounterDeck = tmp;
				}
				break;
			}
			// Field 2 fills MonsterDeck, using the same steps as field 1.
			case 2:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem2 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem2, source);
					value = newItem2;
				}
				global::GarmeTec.DeckData obj2 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list2 = obj2.MonsterDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing2 = list2;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item2 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					list2.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp2 = ((list2 == existing2) ? null : list2);
				if (tmp2 != null)
				{
					obj2.MonsterDeck = tmp2;
				}
				break;
			}
			// Field 3 fills EquipmentDeck.
			case 3:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem3 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem3, source);
					value = newItem3;
				}
				global::GarmeTec.DeckData obj3 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list3 = obj3.EquipmentDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing3 = list3;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber4 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item3 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
					list3.Add(item3);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp3 = ((list3 == existing3) ? null : list3);
				if (tmp3 != null)
				{
					obj3.EquipmentDeck = tmp3;
				}
				break;
			}
			// Field 4 fills BlessingDeck.
			case 4:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem4 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem4, source);
					value = newItem4;
				}
				global::GarmeTec.DeckData obj4 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list4 = obj4.BlessingDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing4 = list4;
				if (list4 == null)
				{
					list4 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber5 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item4 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
					list4.Add(item4);
				}
				while (source.TryReadFieldHeader(fieldNumber5));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp4 = ((list4 == existing4) ? null : list4);
				if (tmp4 != null)
				{
					obj4.BlessingDeck = tmp4;
				}
				break;
			}
			// Field 5 fills CurseDeck.
			case 5:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem5 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem5, source);
					value = newItem5;
				}
				global::GarmeTec.DeckData obj5 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list5 = obj5.CurseDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing5 = list5;
				if (list5 == null)
				{
					list5 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber6 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item5 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
					list5.Add(item5);
				}
				while (source.TryReadFieldHeader(fieldNumber6));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp5 = ((list5 == existing5) ? null : list5);
				if (tmp5 != null)
				{
					obj5.CurseDeck = tmp5;
				}
				break;
			}
			// Field 8 fills SupplyDeck, which is index 5 in Write's arrays. Field numbers 6 and 7
			// have no case here, so they fall to default and are skipped.
			case 8:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem6 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem6, source);
					value = newItem6;
				}
				global::GarmeTec.DeckData obj6 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list6 = obj6.SupplyDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing6 = list6;
				if (list6 == null)
				{
					list6 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber7 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item6 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
					list6.Add(item6);
				}
				while (source.TryReadFieldHeader(fieldNumber7));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp6 = ((list6 == existing6) ? null : list6);
				if (tmp6 != null)
				{
					obj6.SupplyDeck = tmp6;
				}
				break;
			}
			// Field 9 fills PainDeck.
			case 9:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem7 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem7, source);
					value = newItem7;
				}
				global::GarmeTec.DeckData obj7 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list7 = obj7.PainDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing7 = list7;
				if (list7 == null)
				{
					list7 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber8 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item7 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
					list7.Add(item7);
				}
				while (source.TryReadFieldHeader(fieldNumber8));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp7 = ((list7 == existing7) ? null : list7);
				if (tmp7 != null)
				{
					obj7.PainDeck = tmp7;
				}
				break;
			}
			// Field 11 fills EncounterDiscardDeck. Field 10 has no case and is skipped by default.
			case 11:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem8 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem8, source);
					value = newItem8;
				}
				global::GarmeTec.DeckData obj8 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list8 = obj8.EncounterDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing8 = list8;
				if (list8 == null)
				{
					list8 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber9 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item8 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
					list8.Add(item8);
				}
				while (source.TryReadFieldHeader(fieldNumber9));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp8 = ((list8 == existing8) ? null : list8);
				if (tmp8 != null)
				{
					obj8.EncounterDiscardDeck = tmp8;
				}
				break;
			}
			// Field 12 fills MonsterDiscardDeck.
			case 12:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem9 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem9, source);
					value = newItem9;
				}
				global::GarmeTec.DeckData obj9 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list9 = obj9.MonsterDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing9 = list9;
				if (list9 == null)
				{
					list9 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber10 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item9 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
					list9.Add(item9);
				}
				while (source.TryReadFieldHeader(fieldNumber10));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp9 = ((list9 == existing9) ? null : list9);
				if (tmp9 != null)
				{
					obj9.MonsterDiscardDeck = tmp9;
				}
				break;
			}
			// Field 13 fills EquipmentDiscardDeck.
			case 13:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem10 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem10, source);
					value = newItem10;
				}
				global::GarmeTec.DeckData obj10 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list10 = obj10.EquipmentDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing10 = list10;
				if (list10 == null)
				{
					list10 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber11 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item10 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token10, source);
					list10.Add(item10);
				}
				while (source.TryReadFieldHeader(fieldNumber11));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp10 = ((list10 == existing10) ? null : list10);
				if (tmp10 != null)
				{
					obj10.EquipmentDiscardDeck = tmp10;
				}
				break;
			}
			// Field 14 fills BlessingDiscardDeck.
			case 14:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem11 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem11, source);
					value = newItem11;
				}
				global::GarmeTec.DeckData obj11 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list11 = obj11.BlessingDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing11 = list11;
				if (list11 == null)
				{
					list11 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber12 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item11 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
					list11.Add(item11);
				}
				while (source.TryReadFieldHeader(fieldNumber12));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp11 = ((list11 == existing11) ? null : list11);
				if (tmp11 != null)
				{
					obj11.BlessingDiscardDeck = tmp11;
				}
				break;
			}
			// Field 15 fills CurseDiscardDeck.
			case 15:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem12 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem12, source);
					value = newItem12;
				}
				global::GarmeTec.DeckData obj12 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list12 = obj12.CurseDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing12 = list12;
				if (list12 == null)
				{
					list12 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber13 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item12 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token12, source);
					list12.Add(item12);
				}
				while (source.TryReadFieldHeader(fieldNumber13));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp12 = ((list12 == existing12) ? null : list12);
				if (tmp12 != null)
				{
					obj12.CurseDiscardDeck = tmp12;
				}
				break;
			}
			// Field 16 fills SupplyDiscardDeck.
			case 16:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem13 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem13, source);
					value = newItem13;
				}
				global::GarmeTec.DeckData obj13 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list13 = obj13.SupplyDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing13 = list13;
				if (list13 == null)
				{
					list13 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber14 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item13 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
					list13.Add(item13);
				}
				while (source.TryReadFieldHeader(fieldNumber14));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp13 = ((list13 == existing13) ? null : list13);
				if (tmp13 != null)
				{
					obj13.SupplyDiscardDeck = tmp13;
				}
				break;
			}
			// Field 17 fills PainDiscardDeck.
			case 17:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem14 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem14, source);
					value = newItem14;
				}
				global::GarmeTec.DeckData obj14 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list14 = obj14.PainDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing14 = list14;
				if (list14 == null)
				{
					list14 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber15 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item14 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token14, source);
					list14.Add(item14);
				}
				while (source.TryReadFieldHeader(fieldNumber15));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp14 = ((list14 == existing14) ? null : list14);
				if (tmp14 != null)
				{
					obj14.PainDiscardDeck = tmp14;
				}
				break;
			}
			// Field 18 fills GenericDiscardDeck.
			case 18:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem15 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem15, source);
					value = newItem15;
				}
				global::GarmeTec.DeckData obj15 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list15 = obj15.GenericDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing15 = list15;
				if (list15 == null)
				{
					list15 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber16 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item15 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token15, source);
					list15.Add(item15);
				}
				while (source.TryReadFieldHeader(fieldNumber16));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp15 = ((list15 == existing15) ? null : list15);
				if (tmp15 != null)
				{
					obj15.GenericDiscardDeck = tmp15;
				}
				break;
			}
			// Field 19 fills CompanionDeck.
			case 19:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem16 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem16, source);
					value = newItem16;
				}
				global::GarmeTec.DeckData obj16 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list16 = obj16.CompanionDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing16 = list16;
				if (list16 == null)
				{
					list16 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber17 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item16 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token16, source);
					list16.Add(item16);
				}
				while (source.TryReadFieldHeader(fieldNumber17));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp16 = ((list16 == existing16) ? null : list16);
				if (tmp16 != null)
				{
					obj16.CompanionDeck = tmp16;
				}
				break;
			}
			// Field 20 fills BanishDeck.
			case 20:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem17 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem17, source);
					value = newItem17;
				}
				global::GarmeTec.DeckData obj17 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list17 = obj17.BanishDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing17 = list17;
				if (list17 == null)
				{
					list17 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber18 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item17 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token17, source);
					list17.Add(item17);
				}
				while (source.TryReadFieldHeader(fieldNumber18));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp17 = ((list17 == existing17) ? null : list17);
				if (tmp17 != null)
				{
					obj17.BanishDeck = tmp17;
				}
				break;
			}
			// Field 21 fills EncounterStockpile.
			case 21:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem18 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem18, source);
					value = newItem18;
				}
				global::GarmeTec.DeckData obj18 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list18 = obj18.EncounterStockpile;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing18 = list18;
				if (list18 == null)
				{
					list18 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber19 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item18 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token18, source);
					list18.Add(item18);
				}
				while (source.TryReadFieldHeader(fieldNumber19));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp18 = ((list18 == existing18) ? null : list18);
				if (tmp18 != null)
				{
					obj18.EncounterStockpile = tmp18;
				}
				break;
			}
			// Field 22 fills EquipmentStockpile.
			case 22:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem19 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem19, source);
					value = newItem19;
				}
				global::GarmeTec.DeckData obj19 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list19 = obj19.EquipmentStockpile;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing19 = list19;
				if (list19 == null)
				{
					list19 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber20 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item19 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token19, source);
					list19.Add(item19);
				}
				while (source.TryReadFieldHeader(fieldNumber20));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp19 = ((list19 == existing19) ? null : list19);
				if (tmp19 != null)
				{
					obj19.EquipmentStockpile = tmp19;
				}
				break;
			}
			// Field 23 fills EncounterStockpileDiscard.
			case 23:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem20 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem20, source);
					value = newItem20;
				}
				global::GarmeTec.DeckData obj20 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list20 = obj20.EncounterStockpileDiscard;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing20 = list20;
				if (list20 == null)
				{
					list20 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber21 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item20 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token20, source);
					list20.Add(item20);
				}
				while (source.TryReadFieldHeader(fieldNumber21));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp20 = ((list20 == existing20) ? null : list20);
				if (tmp20 != null)
				{
					obj20.EncounterStockpileDiscard = tmp20;
				}
				break;
			}
			// Field 24 fills EquipmentStockpileDiscard.
			case 24:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem21 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem21, source);
					value = newItem21;
				}
				global::GarmeTec.DeckData obj21 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list21 = obj21.EquipmentStockpileDiscard;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing21 = list21;
				if (list21 == null)
				{
					list21 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber22 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item21 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token21, source);
					list21.Add(item21);
				}
				while (source.TryReadFieldHeader(fieldNumber22));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp21 = ((list21 == existing21) ? null : list21);
				if (tmp21 != null)
				{
					obj21.EquipmentStockpileDiscard = tmp21;
				}
				break;
			}
			// Field 25 fills TrialDeck.
			case 25:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem22 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem22, source);
					value = newItem22;
				}
				global::GarmeTec.DeckData obj22 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list22 = obj22.TrialDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing22 = list22;
				if (list22 == null)
				{
					list22 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber23 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item22 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token22, source);
					list22.Add(item22);
				}
				while (source.TryReadFieldHeader(fieldNumber23));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp22 = ((list22 == existing22) ? null : list22);
				if (tmp22 != null)
				{
					obj22.TrialDeck = tmp22;
				}
				break;
			}
			// Field 26 fills TrialDiscardDeck.
			case 26:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem23 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem23, source);
					value = newItem23;
				}
				global::GarmeTec.DeckData obj23 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list23 = obj23.TrialDiscardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing23 = list23;
				if (list23 == null)
				{
					list23 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber24 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token23 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item23 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token23, source);
					list23.Add(item23);
				}
				while (source.TryReadFieldHeader(fieldNumber24));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp23 = ((list23 == existing23) ? null : list23);
				if (tmp23 != null)
				{
					obj23.TrialDiscardDeck = tmp23;
				}
				break;
			}
			// Field 27 fills TrialBossDeck.
			case 27:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem24 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem24, source);
					value = newItem24;
				}
				global::GarmeTec.DeckData obj24 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list24 = obj24.TrialBossDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing24 = list24;
				if (list24 == null)
				{
					list24 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber25 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token24 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item24 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token24, source);
					list24.Add(item24);
				}
				while (source.TryReadFieldHeader(fieldNumber25));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp24 = ((list24 == existing24) ? null : list24);
				if (tmp24 != null)
				{
					obj24.TrialBossDeck = tmp24;
				}
				break;
			}
			// Field 28 fills RewardDeck. It is the highest field number this reader handles.
			case 28:
			{
				if (value == null)
				{
					global::GarmeTec.DeckData newItem25 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem25, source);
					value = newItem25;
				}
				global::GarmeTec.DeckData obj25 = value;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> list25 = obj25.RewardDeck;
				global::System.Collections.Generic.List<global::GarmeTec.CardData> existing25 = list25;
				if (list25 == null)
				{
					list25 = new global::System.Collections.Generic.List<global::GarmeTec.CardData>();
				}
				int fieldNumber26 = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token25 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::GarmeTec.CardData item25 = global::DorvaLor.Read((global::GarmeTec.CardData)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token25, source);
					list25.Add(item25);
				}
				while (source.TryReadFieldHeader(fieldNumber26));
				global::System.Collections.Generic.List<global::GarmeTec.CardData> tmp25 = ((list25 == existing25) ? null : list25);
				if (tmp25 != null)
				{
					obj25.RewardDeck = tmp25;
				}
				break;
			}
			// Every other field number comes here, including 6, 7, 10 and anything above 28.
			default:
			{
				// The instance is still created here, so a message that holds only unknown fields
				// still yields a non-null DeckData.
				if (value == null)
				{
					global::GarmeTec.DeckData newItem26 = new global::GarmeTec.DeckData();
					global::ProtoBuf.ProtoReader.NoteObject(newItem26, source);
					value = newItem26;
				}
				// SkipField throws away the field's payload according to its wire type, so the
				// next header lines up. Without it, the payload bytes would be read as if they
				// were a field header.
				source.SkipField();
				break;
			}
			}
		}
		// An empty message never enters the loop, so the instance is made here. Together with the
		// lazy creation in each case, this means the method never returns null.
		if (value == null)
		{
			global::GarmeTec.DeckData result = new global::GarmeTec.DeckData();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			value = result;
		}
		// Returns the caller's instance, filled in, or the one created during the read.
		return value;
	}

	/// <summary>
	/// Writes every card of each non-null deck list as a length-delimited sub-message under that
	/// deck's field number, with decks in ascending field order. Null and empty lists both write
	/// nothing. After a round trip through Read, either one leaves the target property untouched,
	/// which is null on a freshly built instance.
	/// </summary>
	private static void Write(global::GarmeTec.DeckData deckData, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact DeckData type is accepted. An instance of a subclass goes to
		// ThrowUnexpectedSubtype, which throws before anything is written for this object.
		if (deckData.GetType() != typeof(global::GarmeTec.DeckData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.DeckData), deckData.GetType());
		}
		// The lists are gathered in the same order as fieldNumbers below, and entry i of one array
		// belongs with entry i of the other. Adding or moving an entry in one array needs the same
		// change in the other.
		global::System.Collections.Generic.List<global::GarmeTec.CardData>[] decks = new global::System.Collections.Generic.List<global::GarmeTec.CardData>[]
		{
			deckData.EncounterDeck,
			deckData.MonsterDeck,
			deckData.EquipmentDeck,
			deckData.BlessingDeck,
			deckData.CurseDeck,
			deckData.SupplyDeck,
			deckData.PainDeck,
			deckData.EncounterDiscardDeck,
			deckData.MonsterDiscardDeck,
			deckData.EquipmentDiscardDeck,
			deckData.BlessingDiscardDeck,
			deckData.CurseDiscardDeck,
			deckData.SupplyDiscardDeck,
			deckData.PainDiscardDeck,
			deckData.GenericDiscardDeck,
			deckData.CompanionDeck,
			deckData.BanishDeck,
			deckData.EncounterStockpile,
			deckData.EquipmentStockpile,
			deckData.EncounterStockpileDiscard,
			deckData.EquipmentStockpileDiscard,
			deckData.TrialDeck,
			deckData.TrialDiscardDeck,
			deckData.TrialBossDeck,
			deckData.RewardDeck
		};
		// There are 25 numbers, one for each list above. For example, i = 5 picks SupplyDeck with
		// field 8, and i = 7 picks EncounterDiscardDeck with field 11. These numbers must match
		// the case labels in Read.
		int[] fieldNumbers = new int[] { 1, 2, 3, 4, 5, 8, 9, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28 };
		// The index walks both arrays together, so decks are emitted in the order listed. Read
		// accepts the fields in any order.
		for (int i = 0; i < decks.Length; i++)
		{
			// A null list is skipped, and nothing is written for its field number.
			if (decks[i] == null)
			{
				continue;
			}
			// Each card is written as its own field entry. This is the repeated, non-packed layout
			// that Read's do-while loop collects back into a list.
			foreach (global::GarmeTec.CardData item in decks[i])
			{
				// WireType.String is protobuf's length-delimited wire type, which nested messages
				// use.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumbers[i], global::ProtoBuf.WireType.String, writer);
				// StartSubItem opens the length-prefixed scope for this card and receives the card
				// itself. The returned token must reach EndSubItem, which completes the length for
				// the scope.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				// The card's own fields are written by the CardData overload of Write.
				global::DorvaLor.Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
	}

	/// <summary>
	/// Writes a DungeonData as fields 1, 2, 3, 8, 9 and 10, in that order. The level list, both
	/// history dictionaries and the size object are written only when non-null. LevelIndex and
	/// DevDungeon are always written, even when they are zero or false.
	/// </summary>
	private static void Write(global::GarmeTec.DungeonData dungeonData, global::ProtoBuf.ProtoWriter writer)
	{
		// The same exact-type rule as for DeckData applies: a subclass makes
		// ThrowUnexpectedSubtype throw.
		if (dungeonData.GetType() != typeof(global::GarmeTec.DungeonData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::GarmeTec.DungeonData), dungeonData.GetType());
		}
		// A null level list writes nothing for field 1, and an empty list also writes nothing.
		global::System.Collections.Generic.List<global::GarmeTec.DungeonLevelData> dungeonLevelData = dungeonData.DungeonLevelData;
		if (dungeonLevelData != null)
		{
			global::System.Collections.Generic.List<global::GarmeTec.DungeonLevelData> list = dungeonLevelData;
			foreach (global::GarmeTec.DungeonLevelData item in list)
			{
				// Each level becomes one field-1 length-delimited entry, in list order. Its body
				// is written by the DungeonLevelData overload of Write.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::DorvaLor.Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// LevelIndex is written as a varint under field 2 with no default check, so zero is
		// written too. Under plain varint encoding, a negative int32 takes ten bytes.
		int levelIndex = dungeonData.LevelIndex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(levelIndex, writer);
		// Each entry of the dungeon-wide history becomes one field-3 sub-message. Entries are
		// written in whatever order the Dictionary enumerates them, which is not a defined order.
		global::System.Collections.Generic.Dictionary<string, int> dungeonEncounterHistory = dungeonData.DungeonEncounterHistory;
		if (dungeonEncounterHistory != null)
		{
			foreach (global::System.Collections.Generic.KeyValuePair<string, int> item2 in dungeonEncounterHistory)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				// null is passed as the instance because a KeyValuePair is a struct and there is
				// no object for the writer to track. The token is still needed to close the
				// length-prefixed scope.
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				// The key and value inside each entry are written by the KeyValuePair<string, int>
				// overload of Write.
				global::DorvaLor.Write(item2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// Field 8 holds a single nested DungeonSizeData. When it is null, nothing is written, and
		// a reader sees the field as absent.
		global::GarmeTec.DungeonSizeData dungeonSizeData = dungeonData.DungeonSizeData;
		if (dungeonSizeData != null)
		{
			// This uses the same header, StartSubItem, Write and EndSubItem sequence as the list
			// entries, but only once.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(dungeonSizeData, writer);
			global::DorvaLor.Write(dungeonSizeData, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		// Field 9 holds the level-wide history, using the same one-entry-per-pair layout as field
		// 3.
		global::System.Collections.Generic.Dictionary<string, int> levelEncounterHistory = dungeonData.LevelEncounterHistory;
		if (levelEncounterHistory != null)
		{
			foreach (global::System.Collections.Generic.KeyValuePair<string, int> item3 in levelEncounterHistory)
			{
				// Each pair gets its own field-9 header, so a reader sees a repeated field with
				// one entry per key.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				global::DorvaLor.Write(item3, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		// DevDungeon is written under field 10 even when it is false. It is the last field this
		// method emits.
		bool devDungeon = dungeonData.DevDungeon;
		// WriteBoolean writes the flag as a varint, 1 for true and 0 for false.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(devDungeon, writer);
	}
}
