/*
 * Computes and checks a table-driven 16-bit CRC with the reflected polynomial 0xA001, both
 * register bytes starting at 0xFF and no final XOR, the same parameters as the common Modbus RTU
 * CRC. Either the constructor or InitCrc16 must run first to fill the two shared static tables;
 * until then every entry is zero and results are wrong. The Make overloads return the CRC of a
 * buffer. The Check overloads run the same loop over the data plus its two appended CRC bytes, low
 * byte first, and expect a zero remainder.
 */
using System;

/*===========================================================================*/
/*                             CRC PROCESSING                                */
/*===========================================================================*/

namespace CountersControl
{
 
 /*===========================================================================*/
 /*==========================   CLASS CRC16  ======================================*/
 /*===========================================================================*/
  
 public class CRC16 
 {   
   /// <summary>
   /// High byte of each table entry; TABLE2 holds the low byte, so entry i is TABLE1[i] &lt;&lt; 8
   /// | TABLE2[i].
   /// </summary>
   private static byte[] TABLE1 = new byte [256] ;
   private static byte[] TABLE2 = new byte [256];
   const UInt16 iMaskNumb=256;
   const UInt16 POLY_CRC16=0xA001;       
   public CRC16()
   {
      // Each entry is i shifted right eight times, XORing in the polynomial whenever a 1 bit falls
      // out; for i=1 this gives 0xC0C1, so TABLE1[1]=0xC0 and TABLE2[1]=0xC1.
      for (UInt16 i=0; i < iMaskNumb; i++)
      {       
         UInt16 j;        
         UInt16 cval,flag;       
         cval=i;
         for (j=0 ;j<8;j++)
         {
             flag =(UInt16)(cval & 1);
             cval /= 2;
             if (flag != 0)
             {
                 cval=(UInt16)((cval) ^ POLY_CRC16); 
             }
         }
         TABLE2[i]=(byte)(cval & 0xff);
         TABLE1[i]=(byte)(cval>>8);
      }
   }
   /// <summary>
   /// Static twin of the constructor that fills the same shared tables without creating an
   /// instance.
   /// </summary>
   public static void InitCrc16()
   {
      for (UInt16 i=0; i < iMaskNumb; i++)
      {       
         UInt16 j;        
         UInt16 cval,flag;       
         cval=i;
         for (j=0 ;j<8;j++)
         {
             flag =(UInt16)(cval & 1);
             cval /= 2;
             if (flag != 0)
             {
                 cval=(UInt16)((cval) ^ POLY_CRC16); 
             }
         }
         TABLE2[i]=(byte)(cval & 0xff);
         TABLE1[i]=(byte)(cval>>8);       
      }
   }
   public static void MakeCrc16(Byte[] buff,int size,out Byte crc0,out Byte crc1)
   {
      int i;
      crc0=0xff;
      crc1=0xff;
      Byte index;
      for (i=0;i<size;i++)
      {          
         // crc0 is the register's low byte and crc1 its high byte, so one step is crc = (crc >> 8)
         // ^ table[(crc ^ b) & 0xFF]; from 0xFFFF, byte 0xFE gives index 0x01, crc0 0xFF^0xC1=0x3E
         // and crc1 0xC0, so the CRC is 0xC03E.
         index=(Byte)(buff[i] ^ crc0);
         crc0=(Byte)(crc1 ^ TABLE2[index]);
         crc1=TABLE1[index];
      }
   }
   public static void MakeCrc16(Byte[] buff,int size,out UInt16 crc)
   {
      int i;
      Byte crc0=0xff;
      Byte crc1=0xff;
      Byte index;
      for (i=0;i<size;i++)
      {          
         index=(Byte)(buff[i] ^ crc0);
         crc0=(Byte)(crc1 ^ TABLE2[index]);
         crc1=TABLE1[index];
      }
      // With size 0 the loop never runs and the result is 0xFFFF; a size past the end of buff
      // throws.
      crc=(UInt16)((crc1 << 8) + crc0);
   }
   public static void MakeCrc16(Byte[] buff,int size,out int crc)
   {
      int i;
      Byte crc0=0xff;
      Byte crc1=0xff;
      Byte index;
      for (i=0;i<size;i++)
      {          
         index=(Byte)(buff[i] ^ crc0);
         crc0=(Byte)(crc1 ^ TABLE2[index]);
         crc1=TABLE1[index];
      }
      crc=(crc1 << 8) + crc0;
   }

   public static bool CheckCrc16(Byte[] buff,int size)
   {
      int i;
      Byte crc0=0xff;
      Byte crc1=0xff;
      Byte index;
      // Reads size+2 bytes, so buff must hold the two CRC bytes right after the data; when the CRC
      // is appended low byte first, both register bytes end at zero.
      for (i=0;i < (size+2);i++)
      {          
         index=(Byte)(buff[i] ^ crc0);
         crc0=(Byte)(crc1 ^ TABLE2[index]);
         crc1=TABLE1[index];
      } 
      if (crc0 == 0 && crc1 ==0) 
        return true; 
      else 
        return false; 
   }

   public static bool CheckCrc16(Byte[] buff,int offset ,int size)
   {
      int i;
      Byte crc0=0xff;
      Byte crc1=0xff;
      Byte index;
      // Same check starting at offset; the last index read is offset+size+1, which must lie inside
      // buff.
      for (i=offset;i < (offset+size+2);i++)
      {          
         index=(Byte)(buff[i] ^ crc0);
         crc0=(Byte)(crc1 ^ TABLE2[index]);
         crc1=TABLE1[index];
      } 
      if (crc0 == 0 && crc1 ==0) 
        return true; 
      else 
        return false; 
   }

 }
  
}
