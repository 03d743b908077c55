/*
 * Checks that StateObject.ResetBuf swaps in new empty buffers instead of clearing the old ones, so
 * references taken before the call keep their contents.
 */
using System.Text;
using Xunit;

namespace RadminM.Tests
{
    public class StateObjectTests
    {
        [Fact]
        public void ResetBuf_GivesNewEmptyBuffers_AndLeavesHeldOnesAlone()
        {
            StateObject state = new StateObject();
            state.buffer[0] = 7;
            state.sb.Append("abc");
            byte[] heldBuffer = state.buffer;
            StringBuilder heldSb = state.sb;

            state.ResetBuf();

            // Comparing against a fresh array of BufferSize checks both the length and that every
            // byte is zero.
            Assert.Equal(new byte[StateObject.BufferSize], state.buffer);
            Assert.Equal(0, state.sb.Length);
            Assert.Equal(7, heldBuffer[0]);
            Assert.Equal("abc", heldSb.ToString());
        }
    }
}
