// Stand-in for the SuperDog licence dongle API (Dog, DogFeature, DogFile, DogStatus) as
// src/PLCEx/Control/Dog/DogCheck.cs calls it: a dongle that is not plugged in. Login and every other
// call answer a failed status; nothing is ever granted, read or written.
using System;

namespace SuperDog
{
    public enum DogStatus
    {
        StatusOk = 0,
        InternalError,
        NotLoggedIn,
        DogNotFound,
    }

    public class DogFeature
    {
        public int Feature { get; }

        public DogFeature(int feature)
        {
            Feature = feature;
        }

        public static DogFeature FromFeature(int feature)
        {
            return new DogFeature(feature);
        }
    }

    public class Dog : IDisposable
    {
        public Dog(DogFeature feature)
        {
        }

        // No dongle is present.
        public DogStatus Login(string vendorCode, string scope)
        {
            return DogStatus.DogNotFound;
        }

        public DogStatus Logout()
        {
            return DogStatus.NotLoggedIn;
        }

        public DogStatus Encrypt(byte[] data)
        {
            return DogStatus.NotLoggedIn;
        }

        public DogStatus Decrypt(byte[] data)
        {
            return DogStatus.NotLoggedIn;
        }

        public DogStatus GetTime(ref DateTime time)
        {
            return DogStatus.NotLoggedIn;
        }

        public DogFile GetFile(int fileId)
        {
            return new DogFile();
        }

        public static DogStatus GetInfo(string scope, string format, string vendorCode, ref string info)
        {
            return DogStatus.DogNotFound;
        }

        public void Dispose()
        {
        }
    }

    public class DogFile : IDisposable
    {
        public bool IsLoggedIn()
        {
            return false;
        }

        public DogStatus FileSize(ref int size)
        {
            return DogStatus.NotLoggedIn;
        }

        public DogStatus Read(byte[] data, int offset, int count)
        {
            return DogStatus.NotLoggedIn;
        }

        public DogStatus Write(byte[] data, int offset, int count)
        {
            return DogStatus.NotLoggedIn;
        }

        public void Dispose()
        {
        }
    }
}
