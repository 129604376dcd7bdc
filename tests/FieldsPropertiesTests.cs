/*
 * Checks that FieldsProperties.GetFields turns an object's public properties into a list of names
 * and data types, skipping kinds it cannot map, and that it builds one list per runtime type.
 */
using System;
using System.Linq;
using BriviRel;
using Xunit;

public class FieldsPropertiesTests
{
    public enum Side { Left, Right }

    public struct Point
    {
        public int X;
    }

    public class Sample
    {
        public bool Flag => true;
        public int Count => 1;
        public double Length => 1.5;
        public string Label => "a";
        public Side Side => Side.Left;
        public Uri Link => null;
        public Point Where => default(Point);
        public bool IsReadOnly => true;
        public bool Pinned => false;
        public static int Shared => 0;
        public int this[int i] => i;
    }

    public class Derived : Sample
    {
        public int Extra => 2;
    }

    [Fact]
    public void EachKindOfPropertyIsMappedOrSkipped()
    {
        // Only six fields come back, in declaration order. The struct, the static property, the
        // indexer, IsReadOnly and Pinned are all dropped, while the Uri is kept with a zero data
        // type.
        var fields = new FieldsProperties().GetFields(new Sample());

        Assert.Equal(new[]
        {
            ("Flag", LtNwcDataType__tag.eNWC_BOOLEAN),
            ("Count", LtNwcDataType__tag.eNWC_INT),
            ("Length", LtNwcDataType__tag.eNWC_REAL),
            ("Label", LtNwcDataType__tag.eNWC_STRING),
            ("Side", LtNwcDataType__tag.eNWC_ENUM),
            ("Link", (LtNwcDataType__tag)0),
        }, fields.Select(f => (f.m_name, f.m_type)));
    }

    [Fact]
    public void OneListIsKeptPerRuntimeType()
    {
        var properties = new FieldsProperties();
        Sample derived = new Derived();

        var first = properties.GetFields(new Sample());

        // A second Sample gets the very same list instance, while a Derived gets its own list that
        // includes Extra.
        Assert.Same(first, properties.GetFields(new Sample()));
        Assert.Contains(properties.GetFields(derived), f => f.m_name == "Extra");
    }
}
