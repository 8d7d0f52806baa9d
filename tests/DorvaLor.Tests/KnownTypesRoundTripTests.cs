/*
 * Round-trips one object of every type in DorvaLor's private knownTypes list, and deep-clones a
 * filled ProfileData. Fill builds each object recursively from a single counter, so the strings,
 * ints and dates in one graph get distinct values. AssertSame walks the original and the result
 * side by side, comparing values, collection contents and runtime types, and it requires reference
 * types other than string to come back as new instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GarmeTec;
using Xunit;

// Fills every member of each known type (bools alternating, every third int negative), saves it as the
// root object and compares what comes back member by member, subtypes included.
public class KnownTypesRoundTripTests
{
    /// <summary>
    /// Read by reflection from a private instance field of a new DorvaLor, so renaming that field
    /// breaks every test in this class.
    /// </summary>
    private static readonly Type[] KnownTypes = (Type[])typeof(DorvaLor)
        .GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new DorvaLor());

    /// <summary>
    /// Advanced by each Fill call, containers and objects included, so values depend on visit
    /// order; xUnit creates a new class instance per test, so each test starts from zero.
    /// </summary>
    private int counter;

    public static IEnumerable<object[]> Types() => KnownTypes.Select(t => new object[] { t });

    [Theory]
    [MemberData(nameof(Types))]
    public void EveryKnownTypeComesBackMemberByMember(Type type)
    {
        var model = new DorvaLor();
        object data = Fill(type, asMember: false);
        using var stream = new MemoryStream();
        model.Serialize(stream, data);
        stream.Position = 0;
        // EnumHintAttribute is read into a supplied instance, because reading it with null as the
        // target throws.
        object into = type == typeof(EnumHintAttribute) ? new EnumHintAttribute() : null;
        object back = model.Deserialize(stream, into, type);
        AssertSame(data, back, type.Name);
    }

    [Fact]
    public void DeepCloneOfAFilledProfileIsAnEqualGraphOfNewObjects()
    {
        object profile = Fill(typeof(ProfileData));
        AssertSame(profile, new DorvaLor().DeepClone(profile), "ProfileData");
    }

    private object Fill(Type type, bool asMember = true)
    {
        // Example: n=3 gives int -3, n=4 gives bool true, n=5 gives float 5.5.
        int n = ++counter;
        if (type == typeof(string)) return "s" + n;
        if (type == typeof(int)) return n % 3 == 0 ? -n : n;
        if (type == typeof(float)) return n + 0.5f;
        if (type == typeof(bool)) return n % 2 == 0;
        if (type == typeof(DateTime)) return new DateTime(2020, 1, 1).AddMinutes(n);
        if (type == typeof(byte[])) return new byte[] { 1, 2, (byte)n };
        // The enum value is picked at index n mod the number of values, e.g. n=7 with 3 values
        // picks index 1.
        if (type.IsEnum) { var values = Enum.GetValues(type); return values.GetValue(n % values.Length); }
        if (type.IsArray)
        {
            var array = Array.CreateInstance(type.GetElementType(), 2);
            for (int i = 0; i < 2; i++) array.SetValue(Fill(type.GetElementType()), i);
            return array;
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
        {
            var args = type.GetGenericArguments();
            return Activator.CreateInstance(type, Fill(args[0]), Fill(args[1]));
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            var list = (IList)Activator.CreateInstance(type);
            for (int i = 0; i < 2; i++) list.Add(Fill(type.GetGenericArguments()[0]));
            return list;
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
        {
            var dictionary = (IDictionary)Activator.CreateInstance(type);
            var args = type.GetGenericArguments();
            for (int i = 0; i < 2; i++) dictionary.Add(Fill(args[0]), Fill(args[1]));
            return dictionary;
        }
        // a member declared as a base type holds one of its subtypes, in turn
        if (asMember)
        {
            // The root skips this step, so it keeps the exact type that Deserialize is asked for.
            var subtypes = KnownTypes.Where(t => t.IsSubclassOf(type)).ToArray();
            if (subtypes.Length > 0) type = subtypes[n % subtypes.Length];
        }
        object obj = Activator.CreateInstance(type);
        // Only public instance fields are filled; properties keep their defaults.
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            field.SetValue(obj, Fill(field.FieldType));
        return obj;
    }

    private static void AssertSame(object expected, object actual, string path)
    {
        if (expected == null || actual == null)
        {
            Assert.True(expected == actual, path + ": " + (expected ?? "null") + " came back as " + (actual ?? "null"));
            return;
        }
        Assert.True(expected.GetType() == actual.GetType(), path + ": " + expected.GetType().Name + " came back as " + actual.GetType().Name);
        var type = expected.GetType();
        // A result that returns the input object itself fails here, which is what makes the
        // DeepClone test meaningful.
        Assert.False(!type.IsValueType && type != typeof(string) && ReferenceEquals(expected, actual), path + " is the same object, not a new one");
        if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime))
        {
            Assert.True(expected.Equals(actual), path + ": " + expected + " came back as " + actual);
        }
        else if (expected is IDictionary dictionary)
        {
            var other = (IDictionary)actual;
            Assert.True(dictionary.Count == other.Count, path + ": " + dictionary.Count + " entries came back as " + other.Count);
            foreach (DictionaryEntry entry in dictionary)
            {
                Assert.True(other.Contains(entry.Key), path + ": key " + entry.Key + " is missing");
                AssertSame(entry.Value, other[entry.Key], path + "[" + entry.Key + "]");
            }
        }
        else if (expected is IList list)
        {
            var other = (IList)actual;
            Assert.True(list.Count == other.Count, path + ": " + list.Count + " items came back as " + other.Count);
            for (int i = 0; i < list.Count; i++) AssertSame(list[i], other[i], path + "[" + i + "]");
        }
        else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
        {
            // KeyValuePair exposes Key and Value only as properties, so they are read through
            // reflection.
            AssertSame(type.GetProperty("Key").GetValue(expected), type.GetProperty("Key").GetValue(actual), path + ".Key");
            AssertSame(type.GetProperty("Value").GetValue(expected), type.GetProperty("Value").GetValue(actual), path + ".Value");
        }
        else
        {
            // Other types are compared by public instance fields only, which matches what Fill
            // sets.
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                AssertSame(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name);
        }
    }
}
