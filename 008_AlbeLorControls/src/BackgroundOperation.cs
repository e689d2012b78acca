/*
 * Defines a delegate that takes a BackgroundWorker plus any number of arguments and returns an
 * object.
 */
using System.ComponentModel;

namespace AlbeLor.Controls
{
    public delegate object BackgroundOperation(BackgroundWorker worker, params object[] parameters);
}
