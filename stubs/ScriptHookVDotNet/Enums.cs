// Stand-in for the script host's GTA enums: only the members the den mod and its host use.
namespace GTA
{
    /// <summary>The game's control ids, as the den's hint bars show them.</summary>
    public enum Control
    {
        Sprint = 21,
        Cover = 44,
        Reload = 45,
        Context = 51,
        ThrowGrenade = 58,
        VehicleDuck = 73,
        VehicleExit = 75,
        VehicleHandbrake = 76,
        VehicleCinCam = 80,
        PhoneLeft = 174,
        PhoneRight = 175,
        PhoneSelect = 176
    }

    public enum Font
    {
        ChaletLondon = 0,
        HouseScript = 1,
        Pricedown = 7
    }

    public enum Gender
    {
        Male,
        Female
    }

    public enum BlipSprite
    {
    }

    public enum PedHash
    {
    }

    public enum VehicleHash
    {
    }
}
