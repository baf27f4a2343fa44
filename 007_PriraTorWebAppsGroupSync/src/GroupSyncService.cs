/*
 * Runs a group sync through the authentication service and tracks it in one status object, which
 * GetStatus, RunSync and CancelSync share and return by reference. RunSync won't start while a run
 * is marked running or when the service can't sync. It makes a new cancellation source for each
 * run and resets the status to idle whether the sync finishes or throws. CancelSync cancels the
 * current run's token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Authentication;
using PriraTor.WebApps.GroupSync.Models;

namespace PriraTor.WebApps.GroupSync;

public class GroupSyncService(IAuthenticationService authenticationService)
{
    private readonly IAuthenticationService _authenticationService = authenticationService;

    private GroupSyncStatus status = new();
    /// <summary>
    /// Replaced at the start of each run, so CancelSync only cancels the most recent sync.
    /// </summary>
    private CancellationTokenSource cancellationTokenSource { get; set; } = new();

    public GroupSyncStatus GetStatus()
    {
        return status;
    }
    
    public async Task<GroupSyncStatus> RunSync()
    {
        if (status.Running)
        {
            return status;
        }

        // The status text is set but Running stays false, so a later call can try again.
        if (!_authenticationService.CanSyncGroups)
        {
            status.Status = "Authentication service doesn't support syncing.";
            
            return status;
        }
        
        status.Running = true;
        status.Status = "Syncing";
        cancellationTokenSource = new CancellationTokenSource();

        try
        {
            await _authenticationService.SyncGroups(cancellationTokenSource.Token);
        }
        catch (Exception)
        {
            status.Running = false;
            status.Status = "Idle";
            throw;
        }

        status.Running = false;
        status.Status = "Idle";
        
        return status;
    }

    public bool CanSync => _authenticationService.CanSyncGroups;

    public async Task<bool> CancelSync()
    {
        if (status.Running)
        {
            if (cancellationTokenSource.Token.CanBeCanceled)
            {
                // The sync stays marked running until the sync task has observed the
                // cancellation; RunSync then resets it to idle.
                status.Status = "Cancelling";
                cancellationTokenSource.Cancel();
                return true;
            }
        }

        return false;
    }
}
