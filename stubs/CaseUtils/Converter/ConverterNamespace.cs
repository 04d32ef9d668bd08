// Stand-in for CaseUtils' converter namespace: the add-in imports it and calls nothing in it.
namespace Case.CaseUtils.Converter
{
	internal static class ConverterNamespace
	{
	}
}
