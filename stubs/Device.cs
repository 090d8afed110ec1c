// Stand-in for the EZ-5645S device (stubs/run.sh joins it to a pseudo-terminal with socat).
// Reads 10-byte frames on standard input; answers C6 frames sent to its ID or to 7F with
// D6, its ID, 00, op, reg, 4 data bytes, FE. A write (57) stores the data bytes under
// (reg, byte 6) and echoes them; a read (52) returns what is stored, zeros when nothing is.
using System;
using System.Collections.Generic;
using System.IO;

class Device
{
    const byte Id = 0x01;

    static void Main()
    {
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        Dictionary<int, byte[]> memory = new Dictionary<int, byte[]>();
        byte[] frame = new byte[10];
        int c = 0, n;
        while ((n = input.Read(frame, c, frame.Length - c)) > 0)
        {
            c += n;
            if (c < frame.Length)
                continue;
            c = 0;
            if (frame[0] != 0xC6 || (frame[1] != Id && frame[1] != 0x7F))
                continue;
            int key = frame[4] << 8 | frame[5];
            byte[] stored;
            if (frame[3] == 0x57)
                memory[key] = stored = new byte[] { frame[5], frame[6], frame[7], frame[8] };
            else if (!memory.TryGetValue(key, out stored))
                stored = new byte[4];
            byte[] reply = { 0xD6, Id, 0x00, frame[3], frame[4], stored[0], stored[1], stored[2], stored[3], 0xFE };
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }
    }
}
