// Engine stand-in: Matrix4x4 (real 4x4 maths, column vectors as in the engine).
using System;

namespace UnityEngine
{
	public struct Matrix4x4
	{
		public float m00, m10, m20, m30;
		public float m01, m11, m21, m31;
		public float m02, m12, m22, m32;
		public float m03, m13, m23, m33;

		/// <summary>
		/// The row-and-column and single-index indexers are internal in this stub, while Unity
		/// makes both public.
		/// </summary>
		internal float this[int row, int column]
		{
			get { return this[row + column * 4]; }
			set { this[row + column * 4] = value; }
		}

		// column-major index, as the engine
		internal float this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return m00;
					case 1: return m10;
					case 2: return m20;
					case 3: return m30;
					case 4: return m01;
					case 5: return m11;
					case 6: return m21;
					case 7: return m31;
					case 8: return m02;
					case 9: return m12;
					case 10: return m22;
					case 11: return m32;
					case 12: return m03;
					case 13: return m13;
					case 14: return m23;
					case 15: return m33;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
			set
			{
				switch (index)
				{
					case 0: m00 = value; break;
					case 1: m10 = value; break;
					case 2: m20 = value; break;
					case 3: m30 = value; break;
					case 4: m01 = value; break;
					case 5: m11 = value; break;
					case 6: m21 = value; break;
					case 7: m31 = value; break;
					case 8: m02 = value; break;
					case 9: m12 = value; break;
					case 10: m22 = value; break;
					case 11: m32 = value; break;
					case 12: m03 = value; break;
					case 13: m13 = value; break;
					case 14: m23 = value; break;
					case 15: m33 = value; break;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
		}

		/// <summary>
		/// Internal here, while Unity's Matrix4x4.zero is public.
		/// </summary>
		internal static Matrix4x4 zero { get { return new Matrix4x4(); } }

		public static Matrix4x4 identity
		{
			get
			{
				Matrix4x4 m = new Matrix4x4();
				m.m00 = 1f;
				m.m11 = 1f;
				m.m22 = 1f;
				m.m33 = 1f;
				return m;
			}
		}

		public Matrix4x4 inverse
		{
			get
			{
				float[] a = new float[16];
				for (int i = 0; i < 16; i++)
				{
					a[i] = this[i % 4, i / 4];
				}
				// Gauss-Jordan on rows of a (row-major copy)
				float[] inv = new float[16];
				for (int i = 0; i < 4; i++)
				{
					inv[i * 4 + i] = 1f;
				}
				for (int col = 0; col < 4; col++)
				{
					int pivot = col;
					float best = Math.Abs(a[col * 4 + col]);
					for (int r = col + 1; r < 4; r++)
					{
						float v = Math.Abs(a[r * 4 + col]);
						if (v > best)
						{
							best = v;
							pivot = r;
						}
					}
					if (best < 1E-12f)
					{
						// singular: the engine answers a zero matrix
						return zero;
					}
					if (pivot != col)
					{
						for (int k = 0; k < 4; k++)
						{
							float t = a[col * 4 + k]; a[col * 4 + k] = a[pivot * 4 + k]; a[pivot * 4 + k] = t;
							t = inv[col * 4 + k]; inv[col * 4 + k] = inv[pivot * 4 + k]; inv[pivot * 4 + k] = t;
						}
					}
					float p = a[col * 4 + col];
					for (int k = 0; k < 4; k++)
					{
						a[col * 4 + k] /= p;
						inv[col * 4 + k] /= p;
					}
					for (int r = 0; r < 4; r++)
					{
						if (r == col)
						{
							continue;
						}
						float f = a[r * 4 + col];
						if (f == 0f)
						{
							continue;
						}
						for (int k = 0; k < 4; k++)
						{
							a[r * 4 + k] -= f * a[col * 4 + k];
							inv[r * 4 + k] -= f * inv[col * 4 + k];
						}
					}
				}
				Matrix4x4 m = new Matrix4x4();
				for (int r = 0; r < 4; r++)
				{
					for (int c = 0; c < 4; c++)
					{
						m[r, c] = inv[r * 4 + c];
					}
				}
				return m;
			}
		}

		public Vector3 MultiplyPoint(Vector3 point)
		{
			float x = m00 * point.x + m01 * point.y + m02 * point.z + m03;
			float y = m10 * point.x + m11 * point.y + m12 * point.z + m13;
			float z = m20 * point.x + m21 * point.y + m22 * point.z + m23;
			float w = m30 * point.x + m31 * point.y + m32 * point.z + m33;
			// When w is zero this stub returns the undivided x, y and z, while Unity divides by w
			// anyway and so gives infinite or NaN components.
			if (w != 0f && w != 1f)
			{
				w = 1f / w;
				return new Vector3(x * w, y * w, z * w);
			}
			return new Vector3(x, y, z);
		}
	}
}
