// Stand-in for the maker's ZalvaZo.Common library: a named variable with a default value.
namespace ZalvaZo.Common.Variables
{
	public class Variable<T>
	{
		public string Name { get; }

		public T DefaultValue { get; }

		public Variable (string name, T defaultValue)
		{
			Name = name;
			DefaultValue = defaultValue;
		}
	}
}
