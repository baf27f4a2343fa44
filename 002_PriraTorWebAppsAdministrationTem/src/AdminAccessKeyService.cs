/*
 * Issues, looks up and deactivates admin access keys stored through the shared StorageContext. A
 * new key starts with no expiry. Its first successful lookup starts a 30-minute window, and a
 * later lookup past that window deactivates it. Keys are never removed; Delete and
 * PurgeExpiredKeys only clear IsActive and save.
 */
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Storage.Dto.AdminAccess;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace PriraTor.WebApps.Administration.TemporaryAccessKeys;
public class AdminAccessKeyService
{
    private readonly StorageContext _storageContext;

    public AdminAccessKeyService(StorageContext storageContext)
    {
        _storageContext = storageContext;
    }

    public async Task<AdminAccessKeyDto> Create(string entityId, string entityName, string userId, string entityDisplayName)
    {
        // 200 random bytes encode to 268 Base64 characters, including one '=' pad. Removing '+',
        // '/' and '=' leaves a key of varying length, made only of letters and digits.
        var keyBytes = RandomNumberGenerator.GetBytes(200);
        var keyBase64 = Convert.ToBase64String(keyBytes);
        var alphaNumBase64 = new string(keyBase64.Where(y => char.IsLetterOrDigit(y)).ToArray());

        // ExpiresAt stays null until GetAdminAccessKey first accepts the key, so an unused key
        // never expires.
        var newKey = await _storageContext.AdminAccessKeys.AddAsync(new AdminAccessKeyDto
        {
            EntityId = entityId,
            EntityName = entityName,
            AccessKey = alphaNumBase64,
            EntityDisplayName = entityDisplayName,
            ExpiresAt = null,
            CreatedByUser = userId,
            IsActive = true,
        });
        await _storageContext.SaveChangesAsync();
        return newKey.Entity;
    }

    public async Task PurgeExpiredKeys()
    {
        DateTimeOffset dateTimeNow = DateTimeOffset.UtcNow;
        // Keys whose ExpiresAt is null don't match the comparison, so keys that were never used
        // are left active.
        var resLs = await _storageContext.AdminAccessKeys
            .Where(y => y.IsActive && y.ExpiresAt < dateTimeNow)
            .ToListAsync();
        if (!resLs.Any())
        {
            return;
        }
        foreach(var res in resLs)
        {
            res.IsActive = false;
        }
        await _storageContext.SaveChangesAsync();
    }

    /// <summary>
    /// Returns false only when no row has the id; an already inactive key still returns true.
    /// </summary>
    public async Task<bool> Delete(int id)
    {
        var res = await _storageContext.AdminAccessKeys.Where(y => y.Id == id).FirstOrDefaultAsync();
        if (res == null)
        {
            return false;
        }
        res.IsActive = false;
        await _storageContext.SaveChangesAsync();
        return true;
    }

    public async Task<AdminAccessKeyDto?> GetAdminAccessKey(string key)
    {
        var record = await _storageContext.AdminAccessKeys
            .Where(y => y.AccessKey == key)
            .FirstOrDefaultAsync();
        if (record == null)
        {
            return null;
        }
        if (!record.IsActive)
        {
            return null;
        }

        if (record.ExpiresAt != null)
        {
            if (record.ExpiresAt!.Value < DateTimeOffset.Now)
            {
                record.IsActive = false;
                await _storageContext.SaveChangesAsync();
                return null;
            }
        }

        // Only reached for an active, unexpired key, so the 30-minute countdown starts at first
        // use and isn't extended by later calls.
        if(record.ExpiresAt == null)
        {
            record.ExpiresAt = DateTimeOffset.UtcNow.AddMinutes(30);
            await _storageContext.SaveChangesAsync();
        }
        return record;
    }
}
