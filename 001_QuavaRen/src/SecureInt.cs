/// <summary>
/// An int kept XOR-ed with a per-instance key, so the plain value is not in memory.
/// </summary>
public class SecureInt
{
	int Key;
	int Value;

	public SecureInt() : this(0)
	{
	}

	public SecureInt(int value)
	{
		Key = new System.Random().Next(1, int.MaxValue);
		Set(value);
	}

	public void Set(int value)
	{
		Value = value ^ Key;
	}

	public int Get()
	{
		return Value ^ Key;
	}

	public void Add(int value)
	{
		Set(Get() + value);
	}
}

/// <summary>
/// A bool kept as a SecureInt.
/// </summary>
public class SecureBool
{
	SecureInt Value = new SecureInt(0);

	public SecureBool()
	{
	}

	public SecureBool(bool value)
	{
		Set(value);
	}

	public void Set(bool value)
	{
		Value.Set(value ? 1 : 0);
	}

	public bool Get()
	{
		return Value.Get() != 0;
	}
}
