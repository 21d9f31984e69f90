/*
 * Exercises raw CAN sockets on can0 and can1, using SocketCAN's conventions. One frame is sent and
 * received by a socket bound to can0 and by one bound to all interfaces. Other tests split an id's
 * flag bits from its value, resolve interfaces by name and index, and show how the loopback and
 * own-message options decide whether a sender sees its own frames.
 */
using System;
using System.Threading.Tasks;
using Jalmetec.Hwapi;
using Java.Interop;
using Xunit;

namespace Tests
{
	public class CanTests
	{
		static CanSocket Bound (string ifName)
		{
			var socket = new CanSocket (CanSocket.Mode.Raw);
			// A null name binds to CanAllInterfaces, so the socket receives from every interface.
			socket.Bind (ifName == null ? CanSocket.CanAllInterfaces : new CanSocket.CanInterface (socket, ifName));
			return socket;
		}

		static CanSocket.CanFrame Receive (CanSocket socket)
		{
			// Recv runs on a pool thread, so a frame that never comes fails the test after 10 s
			// instead of blocking it forever.
			var frame = Task.Run (socket.Recv);
			Assert.True (frame.Wait (TimeSpan.FromSeconds (10)), "no frame received");
			return frame.Result;
		}

		[Fact]
		public void AFrameSentByOneSocketIsReceivedByAnother ()
		{
			var sender = Bound ("can0");
			var receiver = Bound ("can0");
			var everywhere = Bound (null);
			var can0 = new CanSocket.CanInterface (sender, "can0");
			var id = new CanSocket.CanId (0x12345).SetEFFSFF ().SetRTR ();

			// Send returns the bytes written, which is CAN_MTU (16) for a classic frame.
			Assert.Equal (CanSocket.CanMtu, sender.Send (new CanSocket.CanFrame (can0, id, new byte[] { 1, 2, 3 })));

			foreach (var socket in new[] { receiver, everywhere }) {
				var frame = Receive (socket);
				Assert.Equal (0x12345, frame.CanId.CanId_EFF);
				Assert.True (frame.CanId.IsSetEFFSFF && frame.CanId.IsSetRTR && !frame.CanId.IsSetERR);
				Assert.Equal (new byte[] { 1, 2, 3 }, frame.GetData ());
				Assert.Equal ("can0", frame.CanInterfacae.IfName);
				Assert.Equal (can0.InterfaceIndex, frame.CanInterfacae.InterfaceIndex);
			}
			// 16 is the MTU of a classic CAN interface; 72 is the CAN FD frame size.
			Assert.Equal (16, sender.GetMtu ("can0"));
			Assert.Equal (72, CanSocket.CanFdMtu);
			foreach (var socket in new[] { sender, receiver, everywhere })
				socket.Close ();
		}

		[Fact]
		public void IdsKeepTheirFlagsApartFromTheirBits ()
		{
			// 0xE0000FFF sets the EFF, RTR and ERR flags (the top three bits) over the value
			// 0xFFF. The SFF mask keeps 11 bits (0x7FF), while the EFF and ERR masks keep 29 bits,
			// giving 0xFFF.
			var id = new CanSocket.CanId (unchecked ((int) 0xE0000FFF));
			Assert.Equal (0x7FF, id.CanId_SFF);
			Assert.Equal (0xFFF, id.CanId_EFF);
			Assert.Equal (0xFFF, id.CanId_ERR);
			id.ClearEFFSFF ().ClearRTR ();
			Assert.False (id.IsSetEFFSFF || id.IsSetRTR);
			Assert.True (id.IsSetERR);
			// Each call returns the same id, so the flag is toggled in order and ends cleared.
			Assert.False (id.ClearERR ().SetERR ().ClearERR ().IsSetERR);
		}

		[Fact]
		public void InterfacesAreKnownByNameAndIndex ()
		{
			var socket = new CanSocket (CanSocket.Mode.Raw);
			var can1 = new CanSocket.CanInterface (socket, "can1");
			Assert.Equal ("can1", can1.ResolveIfName (socket));
			Assert.NotEqual (0, can1.InterfaceIndex);
			// Index 0 stands for all interfaces, which is why a real interface's index is nonzero.
			Assert.Equal (0, CanSocket.CanAllInterfaces.InterfaceIndex);
			Assert.Throws<JavaException> (() => new CanSocket.CanInterface (socket, "can9"));
			Assert.Throws<JavaException> (() => socket.GetMtu ("can9"));
		}

		[Fact]
		public void ASenderGetsItsOwnFramesOnlyWithLoopbackAndOwnMessagesOn ()
		{
			var socket = Bound ("can1");
			var can1 = new CanSocket.CanInterface (socket, "can1");
			// These are SocketCAN's defaults: loopback on, own messages off.
			Assert.True (socket.LoopbackMode);
			Assert.False (socket.RecvOwnMsgsMode);

			// Frame 1 is missed because own messages are off, and frame 2 because loopback is off.
			// Only frame 3 has both on, so it is the first one received.
			socket.Send (new CanSocket.CanFrame (can1, new CanSocket.CanId (1), new byte[0]));
			socket.RecvOwnMsgsMode = true;
			socket.LoopbackMode = false;
			socket.Send (new CanSocket.CanFrame (can1, new CanSocket.CanId (2), new byte[0]));
			socket.LoopbackMode = true;
			socket.Send (new CanSocket.CanFrame (can1, new CanSocket.CanId (3), new byte[0]));

			Assert.Equal (3, Receive (socket).CanId.CanId_SFF);
			socket.Close ();
		}
	}
}
