using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ExcelMail.Helper
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[XmlType(IncludeInSchema = false)]
	public enum ItemsChoiceType
	{
		domain,
		name,
		smtp,
		smtpport,
		ssl,
		sslport
	}
}
