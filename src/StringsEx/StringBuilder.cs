/*
 * Wraps a System.Text.StringBuilder, created with a starting capacity, and forwards appends,
 * edits, indexing and sizing to it. Every member goes through that one inner builder, so once
 * Dispose clears it, any further call throws NullReferenceException.
 */
using System;
using System.Text;

namespace StringsEx
{
    public class StringBuilder : IDisposable
	{
	    private System.Text.StringBuilder sb;
	    
	    public StringBuilder(int capacity)
	    {
	        sb = new System.Text.StringBuilder(capacity);
	        
	    }
	    
	    public  void Append(string str)
	    {
	        sb.Append(str);
	    }
	    
	    public  char At(int index)
	    {
	        return sb[index];
	    }
	    
	    public  void Dispose()
	    {
	        if(sb!=null)
	        {
                sb=null;
	        }
	    }
	    
	    public  void Insert(int start, string str)
	    {
	        sb.Insert(start, str);
	    }
	    
	    public  void Remove(int start, int count)
	    {
	        sb.Remove(start, count);
	    }
	    
	    public  void Replace(string oldstr, string newstr)
	    {
	        sb.Replace(oldstr, newstr);
	    }
		
		public override string ToString()
		{
		    return sb.ToString();
		}
		
		public int Capacity
		{
			get
			{
				return sb.Capacity;
			}
			set
			{
				sb.Capacity=value;
			}
		}
		
		/// <summary>
		/// Reads the public static version field of StringsEx, so a change made there shows here
		/// too.
		/// </summary>
		public double DLLVersion
		{
			get
			{
				return StringsEx.version;
			}
		}
		
		public int Length
		{
			get
			{
				return sb.Length;
			}
			set
			{
				sb.Length=value;
			}
		}
		

	}
}
