/*
 * Current activity state: idle, modifying the queue, or training.
 */
namespace PriraTor.WebApps.App.Classification.Models;

public enum Status
{
    Idle,
    ModifyingQueue,
    Training,
}
