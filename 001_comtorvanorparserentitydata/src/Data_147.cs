/*
 * Reads a counted list of camera states from a binary record. The count sits in byte 1 and the
 * entries start at byte 2, eight bytes apart. Each entry fills five one-byte fields (ID,
 * connection, mode, recording, event recording) into a Camera, which is added to Cameras in order.
 */
using com.torvanor.parser;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using System;

namespace com.torvanor.parser.entity.data
{
	public class Data_147 : com.torvanor.parser.entity.data.Data_ID
	{
		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_147$Camera;>;"), JSONField(ordinal = 1)]
		public java.util.List Cameras;



		public class Camera : java.lang.Object
		{
			[JSONField(ordinal = 1)]
			public java.lang.Integer CameraID;
			[JSONField(ordinal = 2)]
			public java.lang.Integer CameraConnection;
			[JSONField(ordinal = 3)]
			public java.lang.Integer CameraMode;
			[JSONField(ordinal = 4)]
			public java.lang.Integer CameraRecording;
			[JSONField(ordinal = 5)]
			public java.lang.Integer EventRecording;

			[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(48)]
			public Camera()
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 162, 105 })]
		public Data_147(byte[] data) : base(data)
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 167, 105, 129, 105, 103, 107, 98, 
			105, 102, 115, 117, 117, 117, 117, 109, 228, 56, 233, 78 })]
		protected internal override void parse()
		{
			if (this.data.Length != 0)
			{
				// Byte 0 is skipped. A zero count leaves Cameras null.
				int count = this.data[1];
				if (count > 0)
				{
					this.Cameras = new java.util.ArrayList();
					int offset = 2;
					for (int i = 0; i < count; i++)
					{
						com.torvanor.parser.entity.data.Data_147.Camera camera = new com.torvanor.parser.entity.data.Data_147.Camera();
						camera.CameraID = java.lang.Integer.valueOf(this.data[offset]);
						camera.CameraConnection = java.lang.Integer.valueOf(this.data[offset + 1]);
						camera.CameraMode = java.lang.Integer.valueOf(this.data[offset + 2]);
						camera.CameraRecording = java.lang.Integer.valueOf(this.data[offset + 3]);
						camera.EventRecording = java.lang.Integer.valueOf(this.data[offset + 4]);
						this.Cameras.add(camera);
						// Only the first five bytes of each eight-byte entry are read, and offsets
						// +5 to +7 are skipped. With a count of 2, entries start at 2 and 10, and
						// the last byte read is index 14.
						offset += 8;
					}
				}
			}
		}
	}
}
