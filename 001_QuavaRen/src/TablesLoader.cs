/*
 * Base loader whose members default to no progress, no table found and no work; subclasses
 * override them and set LoadingError.
 */
using System;
using System.Collections.Generic;

public class TablesLoader
{
	public virtual float LoadingRatio
	{
		get { return 0.0f; }
	}

	public string LoadingError { get; protected set; }

	public virtual bool LoadTable(string name, Dictionary<int, TableData> data, Type type)
	{
		return false;
	}

	public virtual void LoadAllTable(bool async) { }
}
