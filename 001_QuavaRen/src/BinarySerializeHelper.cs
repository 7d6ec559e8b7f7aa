/*
 * Turns objects into a compact binary stream and back by walking their public fields through
 * reflection. The stream holds no field names or type tags. Write and WriteValue recurse through
 * nested structs, classes and List<T> fields, and Read and ReadValue mirror them field by field,
 * so the reader must be given the same type the writer used. Both halves share the static caches
 * below, keyed by type.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using UnityEngine;

public class BinarySerializeHelper
{
	/// <summary>
	/// Caches
	/// </summary>
	static Dictionary<Type, FieldInfo[]> FieldCacheDic = new Dictionary<Type, FieldInfo[]>();
	/// <summary>
	/// Holds delegates that build a fresh instance per type; structs handed to Read are created
	/// without it.
	/// </summary>
	static Dictionary<Type, ObjectActivator> CreateCacheDic = new Dictionary<Type, ObjectActivator>();

	#region Serializer
	public static void Write(BinaryWriter writer, object t, Type type)
	{
		// For Table_Code instances, every string field is written as an empty string instead of
		// its value.
		bool isTable_Code = (type == typeof(Table_Code));

		//fields of type
		FieldInfo[] fieldInfoArr = null;
		if(FieldCacheDic.ContainsKey(type))
			fieldInfoArr = FieldCacheDic[type];
		else
		{
			fieldInfoArr = type.GetFields();
			FieldCacheDic.Add(type, fieldInfoArr);
		}


		for(int i = 0, len = fieldInfoArr.Length; i < len; ++i)
		{
			FieldInfo fieldInfo = fieldInfoArr[i];
			Type valueType      = fieldInfo.FieldType;
			object value        = fieldInfo.GetValue(t);

			if(fieldInfo.IsStatic)
				continue;

			//EmptyString
			if(isTable_Code && valueType == typeof(string))
				value = string.Empty;

			WriteValue(writer, valueType, value);
		}
	}

	/// <summary>
	/// Writes one value by the declared field type. Example: fields int 5, List&lt;int&gt; {1,2}
	/// and a null string write 5, then count 2, then 1 and 2, then an empty length-prefixed string.
	/// Exceptions are logged with the type and value rather than thrown, so Write moves on to the
	/// next field.
	/// </summary>
	private static void WriteValue(BinaryWriter writer, Type valueType, object value)
	{
		try
		{
			if(valueType == typeof(bool))
			{
				writer.Write((bool)value);
			}
			else if(valueType == typeof(int))
			{
				writer.Write((int)value);
			}
			else if(valueType == typeof(float))
			{
				writer.Write((float)value);
			}
			else if(valueType == typeof(double))
			{
				writer.Write((double)value);
			}
			else if(valueType == typeof(string))
			{
				writer.Write(value == null ? string.Empty : (string)value);
			}
			else if(valueType.IsEnum)
			{
				writer.Write((int)value);
			}
			else if(valueType.IsValueType && !valueType.IsPrimitive)
			{
				Write(writer, value, valueType);
			}
			else if(valueType.IsGenericType && valueType.GetGenericTypeDefinition() == typeof(List<>))
			{
				//write count
				IList list = (IList)value;
				// A null list is written as count 0, the same as an empty one, and ReadValue
				// returns null for both.
				int count  = (list == null) ? 0 : list.Count;

				writer.Write(count);

				//write elements
				if(count > 0)
				{
					Type genericType = list.GetType().GetGenericArguments()[0];

					foreach(var element in list)
						WriteValue(writer, genericType, element);
				}
			}
			else if(valueType.IsClass)
			{
				//if value is null, just write Boolean(false)
				bool hasNotNullValue = (value != null);
				// A one-byte presence flag comes before every class-typed value; false means
				// nothing else follows for it.
				writer.Write(hasNotNullValue);

				if(hasNotNullValue)
					Write(writer, value, valueType);
			}
			else
			{
				throw new Exception(string.Format("Invalid type : {0}", valueType));
			}
		}
		catch(Exception e)
		{
			Debug.LogError(string.Format("Error type : {0}, value : {1}, {2}", valueType, value, e));
		}
	}
	#endregion

	#region Deserializer
	/// <summary>
	/// Builds an instance, then fills each non-static field from the stream in cached order. A
	/// failure on any field is rethrown naming the owning type and the field type.
	/// </summary>
	public static object Read(BinaryReader reader, Type type)
	{
		//instance of type
		object t = null;

		if(CreateCacheDic.ContainsKey(type))
			t = CreateCacheDic[type].Invoke();
		else if(type.IsValueType && !type.IsPrimitive)
		{
			// Structs get a zeroed boxed instance; SetValue then fills the box in place, and the
			// box is returned.
			t = FormatterServices.GetUninitializedObject(type);
		}
		else
		{
			var objectActivator = CreateCtor(type);
			CreateCacheDic.Add(type, objectActivator);
			t = objectActivator();
		}

		//field info array of type
		FieldInfo[] fieldInfoArr = null;
		if(FieldCacheDic.ContainsKey(type))
			fieldInfoArr = FieldCacheDic[type];
		else
		{
			fieldInfoArr = type.GetFields();
			FieldCacheDic.Add(type, fieldInfoArr);
		}

		for(int i = 0, len = fieldInfoArr.Length; i < len; ++i)
		{
			FieldInfo fieldInfo = fieldInfoArr[i];
			Type valueType      = fieldInfo.FieldType;

			if(fieldInfo.IsStatic)
				continue;
			try
			{
				fieldInfo.SetValue(t, ReadValue(reader, valueType));
			}
			catch(Exception)
			{
				throw new Exception(string.Format("{0}, {1}", type, valueType));
			}
		}

		return t;
	}

	private static object ReadValue(BinaryReader reader, Type valueType)
	{
		//read basic-type values
		if(valueType == typeof(bool))
			return reader.ReadBoolean();
		else if(valueType == typeof(int))
			return reader.ReadInt32();
		else if(valueType == typeof(float))
			return reader.ReadSingle();
		else if(valueType == typeof(double))
			return reader.ReadDouble();
		else if(valueType == typeof(string))
			return reader.ReadString();
		else if(valueType.IsEnum)
			return Enum.ToObject(valueType, reader.ReadInt32());
		else if(valueType.IsValueType && !valueType.IsPrimitive)
			return Read(reader, valueType);
		else if(valueType.IsGenericType)
		{
			//read count
			int count = reader.ReadInt32();

			//read element-values
			if(count > 0)
			{
				// Any generic type that reaches here is treated as a list: its count is read
				// first, then an instance is built and filled with that many elements.
				IList list = null;

				if(CreateCacheDic.ContainsKey(valueType))
					list = (IList)CreateCacheDic[valueType]();
				else
				{
					var objectActivator = CreateCtor(valueType);
					CreateCacheDic.Add(valueType, objectActivator);
					list = (IList)objectActivator();
				}

				Type genericType = list.GetType().GetGenericArguments()[0];

				for(int i = 0; i < count; ++i)
				{
					list.Add(ReadValue(reader, genericType));
				}
				return list;
			}
		}
		else if(valueType.IsClass)
		{
			bool hasNotNullValue = reader.ReadBoolean();

			if(hasNotNullValue)
				return Read(reader, valueType);
		}

		return null;
	}
	#endregion

	#region ObjectActivator
	private delegate object ObjectActivator();

	/// <summary>
	/// Compiles a dynamic method that calls the type's public parameterless constructor with
	/// newobj; the true argument skips visibility checks. Callers cache the delegate, so this runs
	/// once per type.
	/// </summary>
	private static ObjectActivator CreateCtor(Type type)
	{
		var ctor = type.GetConstructor(Type.EmptyTypes);
		var dynamicMethod = new DynamicMethod("CreateInstance",type, Type.EmptyTypes, true);

		var ilGenerator = dynamicMethod.GetILGenerator();

		//this function to no value or primitive type considers
		if(type.IsValueType && !type.IsPrimitive)
		{
			//no value -> crash
			//recommends either using return new Vector3() or Activator.CreateInstance(T) instead
		}
		else
		{
			ilGenerator.Emit(OpCodes.Nop);
			ilGenerator.Emit(OpCodes.Newobj, ctor);
			ilGenerator.Emit(OpCodes.Ret);
		}

		return (ObjectActivator)dynamicMethod.CreateDelegate(typeof(ObjectActivator));
	}
	#endregion
}
