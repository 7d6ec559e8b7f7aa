// Game server stand-in: the state kept between runs, as JSON (every public field of the state, its accounts, heroes, guilds and what they hold), less what lives only while players are linked (rooms, matching).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using UnityEngine;

namespace GameServer
{
	public partial class ServerState
	{
		// the members that hold players only while they are linked, and the tables read at start
		static readonly HashSet<string> s_transient = new HashSet<string> { "Tables", "Rooms", "RaidRooms", "PvPRooms", "WaitingRooms", "CollectRooms", "Matching" };

		static JsonSerializerSettings Settings()
		{
			JsonSerializerSettings settings = new JsonSerializerSettings();
			settings.ContractResolver = new KeptResolver();
			settings.Converters.Add(new Vector3Converter());
			settings.Formatting = Formatting.Indented;
			return settings;
		}

		public void Save(string file)
		{
			File.WriteAllText(file, JsonConvert.SerializeObject(this, Settings()));
		}

		/// <summary>
		/// The state a Save wrote; nobody is in a room yet.
		/// </summary>
		public static ServerState Load(string file)
		{
			ServerState state = JsonConvert.DeserializeObject<ServerState>(File.ReadAllText(file), Settings());
			foreach (Hero hero in state.Heroes.Values)
				hero.RoomID = 0;
			return state;
		}

		// public fields and properties, and the state's own counters (the next account, hero,
		// guild, mail and card index go on from the saved ones)
		class KeptResolver : DefaultContractResolver
		{
			protected override List<MemberInfo> GetSerializableMembers(Type objectType)
			{
				List<MemberInfo> members = base.GetSerializableMembers(objectType);
				if (objectType == typeof(ServerState))
				{
					members.RemoveAll(m => s_transient.Contains(m.Name));
					foreach (FieldInfo field in objectType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
						if (field.Name.StartsWith("m_last"))
							members.Add(field);
				}
				return members;
			}

			protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
			{
				JsonProperty property = base.CreateProperty(member, memberSerialization);
				if (member is FieldInfo && ((FieldInfo)member).DeclaringType == typeof(ServerState) && member.Name.StartsWith("m_last"))
				{
					property.Readable = true;
					property.Writable = true;
				}
				return property;
			}
		}

		class Vector3Converter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				return objectType == typeof(Vector3);
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				Vector3 v = (Vector3)value;
				serializer.Serialize(writer, new float[] { v.x, v.y, v.z });
			}

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				float[] v = serializer.Deserialize<float[]>(reader);
				return new Vector3(v[0], v[1], v[2]);
			}
		}
	}
}
