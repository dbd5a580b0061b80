/*
 * Update ignores deltaTime and Disconnect does nothing; both are empty.
 */
namespace RyClient
{
    //网络客户端：代码中没有建立连接，所以没有需要驱动或关闭的连接
    public class NetClient
    {
        public void Update(float deltaTime)
        {
        }

        public void Disconnect()
        {
        }
    }
}
