/*
 * Builds fixed-size binary command frames for a motor and writes them to a serial port. Every
 * frame starts with a one-byte command code and a two-byte big-endian command ID from a counter
 * that advances once per frame, and ends with two zero bytes. Nine-byte frames carry a four-byte
 * big-endian float or LED data in between; five-byte frames carry nothing else. Callers construct
 * the object, call Open, then send commands; each send writes only while the port is open and
 * otherwise drops the frame without error. Degree and RPM helpers convert to radians before
 * sending.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;


public class SolreraMotor_USB
{
    /// <summary>
    /// Public so callers can check IsOpen or close the port directly, as Form1 does.
    /// </summary>
    public SerialPort serialPort;
    /// <summary>
    /// Starts at 0 and is advanced by GetIDBytes; being public, outside code can also set it.
    /// </summary>
    public UInt16 commandID;
    public SolreraMotor_USB(String portName)
    {
        serialPort = new SerialPort();
        serialPort.PortName = portName;
        // 115200 baud, 8 data bits, no parity, one stop bit, RTS/CTS flow control, with DTR and
        // RTS raised.
        serialPort.BaudRate = 115200;
        serialPort.DataBits = 8;
        serialPort.DtrEnable = true;
        serialPort.Handshake = Handshake.RequestToSend;
        serialPort.Parity = Parity.None;
        serialPort.RtsEnable = true;
        serialPort.StopBits = StopBits.One;
    }
    /// <summary>
    /// Shows the exception text in a message box and returns false instead of throwing, so callers
    /// only test the result.
    /// </summary>
    public bool Open()
    {
        try
        {
            serialPort.Open();
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same error handling as Open.
    /// </summary>
    public bool Close()
    {
        try
        {
            serialPort.Close();
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the current ID as two big-endian bytes, then advances the counter: 0x0102 gives
    /// {0x01, 0x02} and leaves 0x0103, and 65535 is returned once before the counter wraps to 0.
    /// </summary>
    public Byte[] GetIDBytes()
    {
        Byte[] Id = UInt16ToBytes(commandID);
        if (commandID < 65535) commandID += 1;
        else commandID = 0;
        return Id;
    }

    // 1byte
    const byte commandEnable = (byte)'Q'; //0x51

    // 1byte
    const byte commandDisable = (byte)'P'; //0x50

    // 5bytes
    public void Enable()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandEnable;
        // Bytes 1 and 2 hold the ID; GetIDBytes runs before the IsOpen check below, so a frame
        // dropped on a closed port still uses up an ID.
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        // Writes the idx bytes filled so far, which here equals the buffer length.
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);

    }
    public void Disable()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandDisable;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    // 1byte
    const byte commandSpeed = (byte)'X'; //0x58
    // 4bytes
    
    //9bytes
    public void Speed(Single value)
    {
        Byte[] buffer = new Byte[9];
        int idx = 0;
        Byte[] value_b = FloatToBytes(value);
        buffer[idx++] = commandSpeed;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        // Bytes 3 to 6 hold the float in big-endian order, followed by the two zero bytes.
        value_b.CopyTo(buffer, idx); idx += 4;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    public void SpeedRpm(Single rpm)
    {
        // 0.10471976 is 2π/60, turning RPM into radians per second; 60 RPM becomes about
        // 6.2831856.
        Speed(rpm * 0.10471976f);
    }

    // 1byte
    const byte commandRunForward = (byte)'`'; //0x60

    // 5bytes
    public void RunForward()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandRunForward;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    // 1byte
    const byte commandRunReverse = (byte)'a'; //0x61

    // 5bytes
    public void RunReverse()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandRunReverse;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    // 1byte
    const byte commandMoveToPosition = (byte)'f'; //0x66
    // 4bytes

    //9bytes
    public void MoveToPosition(Single value)
    {
        Byte[] buffer = new Byte[9];
        int idx = 0;
        Byte[] value_b = FloatToBytes(value);
        buffer[idx++] = commandMoveToPosition;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        value_b.CopyTo(buffer, idx); idx += 4;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    public void MoveToPositionDegree(Single degree)
    {
        // 0.017453292 is π/180, turning degrees into radians; 180 becomes about 3.1415926.
        MoveToPosition(degree * 0.017453292f);
    }

    // 1byte
    const byte commandMoveByDistance = (byte)'h'; //0x68
    // 4bytes
    //9bytes
    public void MoveByDistance(Single value)
    {
        Byte[] buffer = new Byte[9];
        int idx = 0;
        Byte[] value_b = FloatToBytes(value);
        buffer[idx++] = commandMoveByDistance;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        value_b.CopyTo(buffer, idx); idx += 4;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }
    public void MoveByDistanceDegree(Single degree)
    {
        // Same degree-to-radian factor; the sign of degree is carried unchanged into the float.
        MoveByDistance(degree * .017453292f);
    }

    // 1byte
    const byte commandFree = (byte)'l'; //0x6c

    // 5bytes 
    public void Free()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandFree;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    // 1byte
    const byte commandStop = (byte)'m'; // 0x6d

    // 5bytes
    public void Stop()
    {
        Byte[] buffer = new Byte[5];
        int idx = 0;
        buffer[idx++] = commandStop;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = 0; //optionalData1
        buffer[idx++] = 0; //optionalData0
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    // 1byte
    const byte commandLed = 0xe0;

    /// <summary>
    /// Values 0 to 3 in declaration order; Led sends the value as a single byte.
    /// </summary>
    public enum LedState
    {
        Off,
        OnSolid,
        OnFlash,
        OnDim
    }
    // 9bytes
    public void Led(LedState state, Byte red, Byte green, Byte blue)
    {
        // Layout: code, ID, state, red, green, blue, then two zero bytes, nine in all.
        Byte[] buffer = new Byte[9];
        int idx = 0;
        buffer[idx++] = commandLed;
        GetIDBytes().CopyTo(buffer, idx); idx += 2;
        buffer[idx++] = (Byte)state;
        buffer[idx++] = red;
        buffer[idx++] = green;
        buffer[idx++] = blue;
        buffer[idx++] = 0;
        buffer[idx++] = 0;
        if (serialPort.IsOpen) serialPort.Write(buffer, 0, idx);
    }

    private enum Endian
    {
        Little,
        Big
    }

    private static Byte[] CorrectEndianBytes(Byte[] bytes, Endian endian)
    {
        // == binds tighter than ^, so bytes are reversed exactly when host order differs from the
        // requested order; on a little-endian host, Big gives true ^ false and reverses.
        return BitConverter.IsLittleEndian ^ endian == Endian.Little ? bytes.Reverse().ToArray() : bytes;
    }

    private static Byte[] FloatToBytes(Single value)
    {
        // BitConverter returns host order; this puts the float in big-endian order for the frame.
        return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big);
    }

    private static Byte[] UInt16ToBytes(UInt16 value)
    {
        return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big);
    }

    private static Byte[] UInt32ToBytes(UInt32 value)
    {
        return CorrectEndianBytes(BitConverter.GetBytes(value), Endian.Big);
    }

    /// <summary>
    /// Reverses the input before BitConverter reads it, so a big-endian {0x3F, 0x80, 0, 0} becomes
    /// 1.0 on a little-endian host; any length other than 4 returns 0 rather than throwing.
    /// </summary>
    private static Single BytesToFloat(Byte[] bytes)
    {
        Byte[] le_bytes = bytes.Reverse().ToArray();
        if (bytes.Count() == 4)
        {
            return BitConverter.ToSingle(le_bytes, 0);
        }
        else
        {
            return 0;
        }

    }
    /// <summary>
    /// Same scheme for two bytes: {0x01, 0x02} gives 0x0102 on a little-endian host; other lengths
    /// return 0.
    /// </summary>
    private static UInt16 BytesToUInt16(Byte[] bytes)
    {
        Byte[] le_bytes = bytes.Reverse().ToArray();
        if (bytes.Count() == 2)
        {
            return BitConverter.ToUInt16(le_bytes, 0);
        }
        else
        {
            return 0;
        }

    }
    /// <summary>
    /// Four-byte integer variant; other lengths return 0.
    /// </summary>
    private static UInt32 BytesToUInt32(Byte[] bytes)
    {
        Byte[] le_bytes = bytes.Reverse().ToArray();
        if (bytes.Count() == 4)
        {
            return BitConverter.ToUInt32(le_bytes, 0);
        }
        else
        {
            return 0;
        }

    }
}
