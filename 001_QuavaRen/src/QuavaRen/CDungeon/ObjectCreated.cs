/*
 * Describes a created object with position and rotation vectors, a hero index and an expire time;
 * clear zeroes every field, setting both vectors to Vector3.zero.
 */
using System;
using UnityEngine;

namespace QuavaRen.CDungeon
{
    public class ObjectCreated
    {
        public long index;
        public int tidx;
        public Vector3 position;
        public Vector3 rotation;
        public Int64 hero_index;
        public uint expire_time;

        public ObjectCreated()
        {
            clear();
        }

        public void clear()
        {
            index = 0;
            tidx = 0;
            position = Vector3.zero;
            rotation = Vector3.zero;
            hero_index = 0;
            expire_time = 0;
        }
    }
}
