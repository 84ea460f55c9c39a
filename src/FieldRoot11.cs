/*
 * Declares a data contract in "exampleNs" with two string and two int members, each a property
 * over its own private field, so data contract serializers read and write them as Field1 through
 * Field4.
 */
using System.Runtime.Serialization;

[DataContract(Namespace = "exampleNs", Name = "FieldRoot11")]
public class FieldRoot11
{
    private string field1;
    /// <summary>
    /// An int member absent from the input stays 0 after deserialization, and a missing string
    /// stays null.
    /// </summary>
    private int field2;
    private int field3;
    private string field4;

    [DataMember(Name = "Field1")]
    public string Field1
    {
        get => field1;
        set => field1 = value;
    }
    [DataMember(Name = "Field2")]
    public int Field2
    {
        get => field2;
        set => field2 = value;
    }
    [DataMember(Name = "Field3")]
    public int Field3
    {
        get => field3;
        set => field3 = value;
    }
    [DataMember(Name = "Field4")]
    public string Field4
    {
        get => field4;
        set => field4 = value;
    }
}
