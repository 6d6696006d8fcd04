// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapBufferWithTrash,
// acquisition buffers with a trash buffer. The stand-in never runs out of buffers, so it behaves
// like SapBuffer and models no trash buffer.
namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapBufferWithTrash : SapBuffer
    {
        public SapBufferWithTrash(int count, SapAcquisition acquisition, MemoryType memoryType)
            : base(count, acquisition, memoryType)
        {
        }
    }
}
