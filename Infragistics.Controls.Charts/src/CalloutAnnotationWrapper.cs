namespace Infragistics.Controls.Charts
{
    internal class CalloutAnnotationWrapper
    {
        /// <summary>
        /// Gets or sets the wrapped callout annotation.
        /// </summary>
        public CalloutAnnotation Callout
        {
            get { return _callout; }
            set { _callout = value; _callout.Wrapper = this; }
        }

        private CalloutAnnotation _callout;

        /// <summary>
        /// The collision informaiton that was set up by the layout manager.
        /// </summary>
        public Infragistics.LabelCollisionInfo Label
        {
            get;
            set;
        }

        #region Identity
        /// <summary>
        /// If the value is the same, the 2 items are considered equal for collision purposes, as if the 2 underlying callouts are each instances of this wrapper.
        /// </summary>
        public override bool Equals(object other)
        {
            CalloutAnnotationWrapper right = other as CalloutAnnotationWrapper;
            if (right is null)
                return base.Equals(other);

            if (right.Callout is null && Callout is null)
                return base.Equals(other);

            if (right.Callout is null || Callout is null)
                return false;

            if (Callout.CachedKey != null || right.Callout.CachedKey != null)
                return object.Equals(Callout.CachedKey, right.Callout.CachedKey);

            return base.Equals(other);
        }

        /// <summary>
        /// If the value is the same, the 2 items are considered equal for collision purposes, as if the 2 underlying callouts are each instances of this wrapper.
        /// </summary>
        public override int GetHashCode()
        {
            if (Callout is null || Callout.CachedKey is null)
                return base.GetHashCode();

            return Callout.CachedKey.GetHashCode();
        }
        #endregion

        internal double TempTargetX { get; set; } = 0;
        internal double TempTargetY { get; set; } = 0;
    }
}
