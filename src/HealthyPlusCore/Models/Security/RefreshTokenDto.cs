namespace HealthyPlusCore.Models.Security;

// Mapped by MappingProfile; no endpoint uses it yet.
public class RefreshTokenDto { }
