#:project ../src/Program.csproj
#:property PublishAot=false
using System;
using System.Runtime.Serialization;
using System.Xml;

// Reads a message from standard input as the contract named by args[0] and writes it back indented.
var serializer = new DataContractSerializer(typeof(FieldRoot11).Assembly.GetType(args[0], true)!);
var message = serializer.ReadObject(XmlReader.Create(Console.OpenStandardInput()));
using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
{
    serializer.WriteObject(writer, message);
}
Console.WriteLine();
