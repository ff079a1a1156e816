namespace PLCEx.Control.Dog
{
    /// <summary>
    /// The shape DogCheck.CheckKey indexes: encryptionArray[0..499, 0] each holds 16 bytes that go
    /// through the dongle's encrypt/decrypt round trip. The bytes are zeros: the repository holds no
    /// vendor data.
    /// </summary>
    internal class EncryptionArray
    {
        public byte[,][] encryptionArray = new byte[500, 1][];

        public EncryptionArray()
        {
            for (int i = 0; i < 500; i++)
            {
                encryptionArray[i, 0] = new byte[16];
            }
        }
    }
}
