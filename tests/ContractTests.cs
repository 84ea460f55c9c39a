/*
 * Round-trips the FieldRoot11 and FieldRoot12 contracts through DataContractSerializer. Each test
 * writes an instance, compares a flat description of the XML, then reads it back and writes it
 * again to compare.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Xunit;

public class ContractTests
{
    private static XElement Write(object value)
    {
        var stream = new MemoryStream();
        new DataContractSerializer(value.GetType()).WriteObject(stream, value);
        // Rewinding is needed, or XElement.Load would start at the stream's end.
        stream.Position = 0;
        return XElement.Load(stream);
    }

    private static T Read<T>(XElement message) =>
        (T)new DataContractSerializer(typeof(T)).ReadObject(message.CreateReader());

    /// <summary>
    /// Yields, for example, "{exampleNs}FieldRoot12 Field1=a Field2=b Field3=c".
    /// </summary>
    private static string Describe(XElement message) =>
        message.Name + string.Concat(message.Elements().Select(e => " " + e.Name.LocalName + "=" + e.Value));

    [Fact]
    public void FieldRoot11IsWrittenAndReadAndAnOmittedNumberReadsAsZero()
    {
        var message = Write(new FieldRoot11 { Field1 = "a", Field2 = 2, Field3 = 3, Field4 = "d" });
        Assert.Equal("{exampleNs}FieldRoot11 Field1=a Field2=2 Field3=3 Field4=d", Describe(message));
        // With Field3 removed, reading still succeeds and the rewritten message shows Field3=0.
        message.Element(XName.Get("Field3", "exampleNs")).Remove();
        Assert.Equal("{exampleNs}FieldRoot11 Field1=a Field2=2 Field3=0 Field4=d", Describe(Write(Read<FieldRoot11>(message))));
    }

    [Fact]
    public void FieldRoot12WritesItsStringsInNameOrder()
    {
        // Fields are set in the order c, a, b, yet the expected output is Field1, Field2, Field3.
        var message = Write(new FieldRoot12 { Field3 = "c", Field1 = "a", Field2 = "b" });
        Assert.Equal("{exampleNs}FieldRoot12 Field1=a Field2=b Field3=c", Describe(message));
        Assert.Equal(Describe(message), Describe(Write(Read<FieldRoot12>(message))));
    }
}
