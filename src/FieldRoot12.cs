/*
 * Declares a data contract in "exampleNs" with three string members, each a property over its own
 * private field, serialized under the names Field1 to Field3.
 */
using System.Runtime.Serialization;

[DataContract(Namespace = "exampleNs", Name = "FieldRoot12")]
public class FieldRoot12
{
    private string field1;
    private string field2;
    private string field3;

    /// <summary>
    /// The name Field1 is reused from FieldRoot11; only the contract name tells the two types
    /// apart.
    /// </summary>
    [DataMember(Name = "Field1")]
    public string Field1
    {
        get => field1;
        set => field1 = value;
    }
    [DataMember(Name = "Field2")]
    public string Field2
    {
        get => field2;
        set => field2 = value;
    }
    [DataMember(Name = "Field3")]
    public string Field3
    {
        get => field3;
        set => field3 = value;
    }
}
