/*
 * Static helpers for Unity Vector3 and Vector2 math: overwriting two components in place through
 * ref, component-wise multiply and divide, replacing zero components, and measuring angles against
 * a plane or an axis. The 2D conversions treat X and Z as the ground plane, mapping 3D X,Z to 2D
 * x,y and back with Y set to 0. The methods share no state and can be called in any order.
 */
using UnityEngine;

namespace OBDEZA {
	public class V3Ext {
		/// <summary>
		/// Below this length, a ground-plane direction counts as no direction.
		/// </summary>
		public const float kDirMagThres = 0.01f;

		static public void ReplaceXY( ref Vector3 v, float x, float y ) {
			v.x = x;
			v.y = y;
		}

		static public void ReplaceXY2( ref Vector3 v3, ref Vector2 v2 ) {
			v3.x = v2.x;
			v3.y = v2.y;
		}

		static public void ReplaceXY( ref Vector3 v3, ref Vector3 src ) {
			v3.x = src.x;
			v3.y = src.y;
		}

		static public void ReplaceXZ( ref Vector3 v3, float x, float z ) {
			v3.x = x;
			v3.z = z;
		}

		static public void ReplaceXZ2( ref Vector3 v3, ref Vector2 v2 ) {
			v3.x = v2.x;
			v3.z = v2.y;
		}

		static public void ReplaceXZ( ref Vector3 v3, ref Vector3 src ) {
			v3.x = src.x;
			v3.z = src.z;
		}

		static public Vector3 MultiplyComp( Vector3 a, Vector3 b ) {
			return new Vector3( a.x * b.x, a.y * b.y, a.z * b.z );
		}

		static public Vector3 DivideComp( Vector3 a, Vector3 b ) {
			return new Vector3( a.x / b.x, a.y / b.y, a.z / b.z );
		}

		// 0成分を修正
		static public Vector3 FixZeroComponent( Vector3 v, float small = 0.001f ) {
			// Mathf.Sign returns 1 for zero, so a zero component becomes +small, e.g. (0,5,0)
			// gives (0.001,5,0.001). This keeps a later DivideComp by the result finite.
			if( Mathf.Approximately( v.x, 0.0f ) ) {
				v.x = Mathf.Sign( v.x ) * small;
			}
			if( Mathf.Approximately( v.y, 0.0f ) ) {
				v.y = Mathf.Sign( v.y ) * small;
			}
			if( Mathf.Approximately( v.z, 0.0f ) ) {
				v.z = Mathf.Sign( v.z ) * small;
			}
			return v;
		}

		static public float AbsDot( Vector3 a, Vector3 b ) {
			return Mathf.Abs( Vector3.Dot( a, b ) );
		}

		static public float AngleDistOnPlane( Vector3 from, Vector3 to, Vector3 axis ) {
			Dbg.Assert( axis != Vector3.zero, "V3Ext.AngleDistOnPlane: axis is zero vec" );
			Vector3 l = Vector3.ProjectOnPlane( from, axis );
			Vector3 m = Vector3.ProjectOnPlane( to, axis );
			// A vector parallel to the axis has no direction on the plane, so no angle is
			// measured.
			if( l == Vector3.zero ) { return 0.0f; }
			if( m == Vector3.zero ) { return 0.0f; }
			float angle = Vector3.Angle( l, m );
			Vector3 cross = Vector3.Cross( l, m );
			// Signed in degrees, e.g. from (1,0,0) to (0,0,1) about (0,1,0) has a cross of
			// (0,-1,0), giving -90.
			if( Vector3.Dot( cross, axis ) > 0.0f ) {
				return angle;
			} else {
				return -angle;
			}
		}


		/// <param name="A">Base direction</param>
		/// <param name="n">normal of plane. not zero vector</param>
		static public float AngleWithPlaneProject( Vector3 A, Vector3 n ) {
			Dbg.Assert( n != Vector3.zero, "V3Ext.AngleWithPlaneProject: normal is zero vec" );
			if( A == Vector3.zero ) { return 0.0f; }
			Vector3 B = Vector3.ProjectOnPlane( A, n );
			// A lying along the normal projects to zero, so the full 90 is returned.
			if( B == Vector3.zero ) { return 90.0f; }
			// Angle between A and the plane, from 0 to 90, e.g. A (1,1,0) with n (0,1,0) gives 45.
			float angle = Vector3.Angle( A, B );
			return angle;
		}



		/// <summary>
		/// Vector3の方向ベクトルを、2Dの方向ベクトルに変換する
		/// (3D Unity Vectorは、X,Z 地面なので、上から視点で、2Dベクトルへ変換する)
		/// </summary>
		static public Vector2 ToNormalDir2D( Vector3 dir ) {
			dir.y = 0.0f;
			// Y is cleared first, so (0.005,3,0) falls under the threshold and returns zero.
			if( dir.magnitude > kDirMagThres ) {
				Vector3 n = dir.normalized;
				return new Vector2( n.x, n.z );
			}
			return Vector2.zero;
		}

		static public Vector2 ToDir2D( Vector3 dir ) {
			return new Vector2( dir.x, dir.z );
		}

		static public Vector3 ToDir3D( Vector2 dir ) {
			return new Vector3( dir.x, 0.0f, dir.y );
		}
	}
}
