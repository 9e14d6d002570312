/*
 * Decodes a header record from one stream, in this order: three zero-padded ASCII strings, a
 * 16-bit little-endian number, five packed timestamps and an activity byte. The constructor marks
 * the record as a header and runs parse, which uses Record's stream and bit helpers. Each read
 * moves the shared stream forward, so the order of the reads fixes the layout.
 */
using System;
using System.Collections;

using System.IO;

namespace Loader.entity
{
	public class HeadRecord : Record
	{
		private String sn;
		private String vrn;
		private String ver;
		private int refType;
      private long checkTs;
      private long snTs;
      private long vrnTs;
      private long verTs;
      private long refTypeTs;
      private bool isActive;

		public HeadRecord(byte[] data)
		{
                this.isHead = true;
                parse(data);

		}

		protected void parse(byte[] data)
	  {
        MemoryStream stream = new MemoryStream(data);

        sn = getStringFromStream(stream, 15);
				vrn = getStringFromStream(stream, 15);
				ver = getStringFromStream(stream, 10);


        byte[] refTypeBytes = getBytesFromStream(stream, 2);
        // The low byte comes first: bytes 0x34, 0x12 give 0x1234.
        refType = (refTypeBytes[1]<<8) + refTypeBytes[0];

        long [] ts = this.getDates(stream);

        checkTs = ts[0];
        snTs = ts[1];
        vrnTs = ts[2];
        verTs = ts[3];
        refTypeTs = ts[4];

        byte[] activityByte = getBytesFromStream(stream, 1);

        // Only 0xFF counts as active; any other value, including a missing byte read as zero,
        // gives false.
        this.isActive = activityByte[0] == 0xFF;


    }

    /// <summary>
    /// Reads 19 bytes that hold five 30-bit counts (150 bits) and converts each with
    /// getDateFromBits. The next 19 bytes are read and thrown away only to move the stream past
    /// them, so the activity byte comes 38 bytes after the start of the date block.
    /// </summary>
    protected long[] getDates(MemoryStream stream)
    {
        byte[] initialBytes = getBytesFromStream(stream, 19);
        long[] res = new long[5];

        getBytesFromStream(stream, 19);

            for (int i = 0; i < 5; i++)
            {
                res[i] = getDateFromBits(initialBytes, i*30, 30);
            }

        return res;
    }

    /// <summary>
    /// Rounds the bit count up to whole bytes: 9 bits need (9-1)/8+1 = 2 bytes.
    /// </summary>
    public static byte[] BitArrayToByteArray(BitArray bits)
    {
        byte[] ret = new byte[(bits.Length - 1) / 8 + 1];
        bits.CopyTo(ret, 0);
        return ret;
    }

	  public String Sn
	  {
	      get { return sn; }
	      set { sn = value; }
	  }

	  public String Vrn
	  {
	      get { return vrn; }
	      set { vrn = value; }
	  }

	  public String Ver
	  {
	      get { return ver; }
	      set { ver = value; }
	  }

	  public int RefType
	  {
	      get { return refType; }
	      set { refType = value; }
	  }

	  public long CheckTs
	  {
	      get { return checkTs; }
	      set { checkTs = value; }
	  }

	  public long SnTs
	  {
	      get { return snTs; }
	      set { snTs = value; }
	  }

	  public long VrnTs
	  {
	      get { return vrnTs; }
	      set { vrnTs = value; }
	  }

	  public long VerTs
	  {
	      get { return verTs; }
	      set { verTs = value; }
	  }

	  public long RefTypeTs
	  {
	      get { return refTypeTs; }
	      set { refTypeTs = value; }
	  }

    public bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }
	}
}
