using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telrovia.Common
{
    /// <summary>
    /// Change-notifying base whose SetProperty overloads raise PropertyChanged only when the new
    /// value differs, by object.Equals, from the current one.
    /// </summary>
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region properties

        #endregion


        #region methods


        /// <summary>
        /// Checks for equality between getter and value. If they are not equal, set the property and raise property changed.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">Reference to a property with both getter and setter</param>
        /// <param name="value">Desired value for the property</param>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers
        /// that support <see cref="CallerMemberNameAttribute"/>.</param>        
        /// <returns>True if value was changed, false if the value was already set</returns>
        protected bool SetProperty<T>( ref T storage, T value, [CallerMemberName] string propertyName = null )
        {
            try
            {
                // Equals here is the static object.Equals, so two nulls count as equal and no
                // event is raised.
                if( Equals( storage, value ) )
                {
                    return false;
                }

                // The field is written before listeners are told, so handlers see the new value.
                storage = value;
                OnPropertyChanged( propertyName );
                return true;
            }
            catch( Exception ex )
            {                
                return false;
            }
        }

        /// <summary>
        /// Checks for equality between getter and value. If they are not equal, set the property and raise property changed.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="storage">Reference to a property with both getter and setter</param>
        /// <param name="value">Desired value for the property</param>
        /// <param name="onChanged">Action that is called after the property value is changed</param>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers
        /// that support <see cref="CallerMemberNameAttribute"/>.</param>        
        /// <returns>True if value was changed, false if the value was already set</returns>
        protected bool SetProperty<T>( ref T storage, T value, Action<string, T> onChanged, [CallerMemberName] string propertyName = null )
        {
            try
            {
                if( Equals( storage, value ) )
                {
                    return false;
                }

                storage = value;
                OnPropertyChanged( propertyName );

                if( onChanged != null )
                {
                    onChanged( propertyName, value );
                }

                return true;
            }
            catch( Exception ex )
            {                
                return false;
            }
        }


        /// <summary>
        /// Checks for equality between getter and value. If they are not equal, set the property and raise property changed.
        /// </summary>        
        /// <param name="getter">Getter used to retrieve the current value of the property</param>
        /// <param name="setter">Setter used to set the property</param>
        /// <param name="value">Desired value for the property</param>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers
        /// that support <see cref="CallerMemberNameAttribute"/>.</param>        
        /// <returns>True if value was changed, false if the value was already set</returns>
        protected bool SetProperty<T>( Func<T> getter, Action<T> setter, T value, [CallerMemberName] string propertyName = null )
        {
            try
            {
                if( Equals( getter(), value ) )
                {
                    return false;
                }

                setter( value );
                OnPropertyChanged( propertyName );
                return true;
            }
            catch( Exception ex )
            {                
                return false;
            }
        }

        /// <summary>
        /// Checks for equality between getter and value. If they are not equal, set the property and raise property changed.
        /// </summary>        
        /// <param name="getter">Getter used to retrieve the current value of the property</param>
        /// <param name="setter">Setter used to set the property</param>
        /// <param name="value">Desired value for the property</param>
        /// <param name="propertyName">Name of the property used to notify listeners. This
        /// value is optional and can be provided automatically when invoked from compilers
        /// that support <see cref="CallerMemberNameAttribute"/>.</param>        
        /// <returns>True if value was changed, false if the value was already set</returns>
        /// <param name="onChanged">Action that is called after the property value is changed</param>
        protected bool SetProperty<T>( Func<T> getter, Action<T> setter, T value, Action<string, T> onChanged, [CallerMemberName] string propertyName = null )
        {
            try
            {
                if( Equals( getter(), value ) )
                {
                    return false;
                }

                setter( value );
                OnPropertyChanged( propertyName );

                if( onChanged != null )
                {
                    onChanged( propertyName, value );
                }

                return true;
            }
            catch( Exception ex )
            {                
                return false;
            }
        }

        /// <summary>
        /// Calls the PropertyChanged event handler if not null.
        /// </summary>
        /// <param name="propertyNames">Array of properties that has changed</param>        
        protected virtual void OnPropertyChanged( params string[] propertyNames )
        {
            try
            {
                if( propertyNames == null || propertyNames.Length == 0 )
                {
                    return;
                }

                foreach( string propertyName in propertyNames )
                {
                    if( PropertyChanged != null )
                    {
                        PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
                    }
                }
            }
            catch( Exception ex )
            {                
            }
        }
        #endregion

    }
}
