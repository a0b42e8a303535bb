namespace XTract.Model.XSquare
{
    using System;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdvISEServiceClient : ClientBase<IAdvISEService>, IAdvISEService
    {
        public AdvISEServiceClient()
        {
        }

        public AdvISEServiceClient(string endpointConfigurationName )
            : base(endpointConfigurationName)
        {
        }

        public AdvISEServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdvISEServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdvISEServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

       

        public long Transfer(TransferJob job, System.Guid profileOrTargetId) {
            return base.Channel.Transfer(job, profileOrTargetId);
        }

        public long Grab(GrabJob job, System.Guid profileOrTargetId) {
            return base.Channel.Grab(job, profileOrTargetId);
        }

        public long Update(UpdateJob job) {
            return base.Channel.Update(job);
        }

        public long Retry(RetryJob job) {
            return base.Channel.Retry(job);
        }

        public long Cancel(CancelJob job) {
            return base.Channel.Cancel(job);
        }

        public long DeleteMedia(DeleteMediaJob job) {
            return base.Channel.DeleteMedia(job);
        }

        public XTract.Model.XSquare.Property[] GetJobProperties(long jobId) {
            return base.Channel.GetJobProperties(jobId);
        }

        public void SaveJobProperties(XTract.Model.XSquare.Property[] properties) {
            base.Channel.SaveJobProperties(properties);
        }

        public void DeleteJobProperties(XTract.Model.XSquare.Property[] properties) {
            base.Channel.DeleteJobProperties(properties);
        }

        public XTract.Model.XSquare.JobStatus[] GetRunningJobs(string initiatorName) {
            return base.Channel.GetRunningJobs(initiatorName);
        }

        public XTract.Model.XSquare.JobStatus GetJobById(long jobId) {
            return base.Channel.GetJobById(jobId);
        }

        public XTract.Model.XSquare.JobStatus[] GetFinishedJobs(string initiatorName, System.DateTime from, System.DateTime to) {
            return base.Channel.GetFinishedJobs(initiatorName, from, to);
        }

        public XTract.Model.XSquare.ReportStatus GetCachedJobs(XTract.Model.XSquare.Expression filterExpression, XTract.Model.XSquare.SortExpression[] orderExpressions, int pageSize, int pageIndex) {
            return base.Channel.GetCachedJobs(filterExpression, orderExpressions, pageSize, pageIndex);
        }

        public void AddObserver(string observerAddress, string jobInitiator, long timeoutOnUnuseInSec, long timeoutOnErrorInSec) {
            base.Channel.AddObserver(observerAddress, jobInitiator, timeoutOnUnuseInSec, timeoutOnErrorInSec);
        }

        public void RemoveObserver(string jobInitiator, string observerAddress) {
            base.Channel.RemoveObserver(jobInitiator, observerAddress);
        }


        public void ChangeObserverAddress(string jobInitiator, string oldObserverAddress, string newObserverAddress)
        {
            base.Channel.ChangeObserverAddress(jobInitiator, oldObserverAddress, newObserverAddress);
        }

        public string Authenticate(string username, string password) {
            return base.Channel.Authenticate(username, password);
        }

        public void Logout(string token) {
            base.Channel.Logout(token);
        }

        public int GetRemainingSessionTime() {
            return base.Channel.GetRemainingSessionTime();
        }

        public XTract.Model.XSquare.Enum[] GetEnums() {
            return base.Channel.GetEnums();
        }
    }
}
