namespace CaseRecord.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CaseRecord.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap background {
            get {
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Err_DelKeywords {
            get {
                return ResourceManager.GetString("Err_DelKeywords", resourceCulture);
            }
        }
        
        internal static string Err_FileInvalid {
            get {
                return ResourceManager.GetString("Err_FileInvalid", resourceCulture);
            }
        }
        
        internal static string Err_FileReplace {
            get {
                return ResourceManager.GetString("Err_FileReplace", resourceCulture);
            }
        }
        
        internal static string Err_GetDiagnoseResult {
            get {
                return ResourceManager.GetString("Err_GetDiagnoseResult", resourceCulture);
            }
        }
        
        internal static string Err_GetExamInfo {
            get {
                return ResourceManager.GetString("Err_GetExamInfo", resourceCulture);
            }
        }
        
        internal static string Err_GetExamResult {
            get {
                return ResourceManager.GetString("Err_GetExamResult", resourceCulture);
            }
        }
        
        internal static string Err_GetExamSubItem {
            get {
                return ResourceManager.GetString("Err_GetExamSubItem", resourceCulture);
            }
        }
        
        internal static string Err_GetExamSymptom {
            get {
                return ResourceManager.GetString("Err_GetExamSymptom", resourceCulture);
            }
        }
        
        internal static string Err_GetExamSymptomDegree {
            get {
                return ResourceManager.GetString("Err_GetExamSymptomDegree", resourceCulture);
            }
        }
        
        internal static string Err_GetExamSymptomPart {
            get {
                return ResourceManager.GetString("Err_GetExamSymptomPart", resourceCulture);
            }
        }
        
        internal static string Err_GetLabInfo {
            get {
                return ResourceManager.GetString("Err_GetLabInfo", resourceCulture);
            }
        }
        
        internal static string Err_GetLabResultRef {
            get {
                return ResourceManager.GetString("Err_GetLabResultRef", resourceCulture);
            }
        }
        
        internal static string Err_GetLabResultUnit {
            get {
                return ResourceManager.GetString("Err_GetLabResultUnit", resourceCulture);
            }
        }
        
        internal static string Err_GetMedicineCata1 {
            get {
                return ResourceManager.GetString("Err_GetMedicineCata1", resourceCulture);
            }
        }
        
        internal static string Err_GetMedicineCata2 {
            get {
                return ResourceManager.GetString("Err_GetMedicineCata2", resourceCulture);
            }
        }
        
        internal static string Err_GetMedicineName {
            get {
                return ResourceManager.GetString("Err_GetMedicineName", resourceCulture);
            }
        }
        
        internal static string Err_InterviewData {
            get {
                return ResourceManager.GetString("Err_InterviewData", resourceCulture);
            }
        }
        
        internal static string Err_Load {
            get {
                return ResourceManager.GetString("Err_Load", resourceCulture);
            }
        }
        
        internal static string Err_LoadBaseInfo {
            get {
                return ResourceManager.GetString("Err_LoadBaseInfo", resourceCulture);
            }
        }
        
        internal static string Err_LoadCaseCata2 {
            get {
                return ResourceManager.GetString("Err_LoadCaseCata2", resourceCulture);
            }
        }
        
        internal static string Err_LoadCaseCata3 {
            get {
                return ResourceManager.GetString("Err_LoadCaseCata3", resourceCulture);
            }
        }
        
        internal static string Err_LoadDiagnose {
            get {
                return ResourceManager.GetString("Err_LoadDiagnose", resourceCulture);
            }
        }
        
        internal static string Err_LoadDiagnoseResult {
            get {
                return ResourceManager.GetString("Err_LoadDiagnoseResult", resourceCulture);
            }
        }
        
        internal static string Err_LoadDifferentiation {
            get {
                return ResourceManager.GetString("Err_LoadDifferentiation", resourceCulture);
            }
        }
        
        internal static string Err_LoadExam {
            get {
                return ResourceManager.GetString("Err_LoadExam", resourceCulture);
            }
        }
        
        internal static string Err_LoadExamCata1 {
            get {
                return ResourceManager.GetString("Err_LoadExamCata1", resourceCulture);
            }
        }
        
        internal static string Err_LoadExamCata2 {
            get {
                return ResourceManager.GetString("Err_LoadExamCata2", resourceCulture);
            }
        }
        
        internal static string Err_LoadExamItem {
            get {
                return ResourceManager.GetString("Err_LoadExamItem", resourceCulture);
            }
        }
        
        internal static string Err_LoadExamOnBasis {
            get {
                return ResourceManager.GetString("Err_LoadExamOnBasis", resourceCulture);
            }
        }
        
        internal static string Err_LoadGender {
            get {
                return ResourceManager.GetString("Err_LoadGender", resourceCulture);
            }
        }
        
        internal static string Err_LoadGeneralInfo {
            get {
                return ResourceManager.GetString("Err_LoadGeneralInfo", resourceCulture);
            }
        }
        
        internal static string Err_LoadInterview {
            get {
                return ResourceManager.GetString("Err_LoadInterview", resourceCulture);
            }
        }
        
        internal static string Err_LoadInterviewOnBasis {
            get {
                return ResourceManager.GetString("Err_LoadInterviewOnBasis", resourceCulture);
            }
        }
        
        internal static string Err_LoadKeywords {
            get {
                return ResourceManager.GetString("Err_LoadKeywords", resourceCulture);
            }
        }
        
        internal static string Err_LoadLab {
            get {
                return ResourceManager.GetString("Err_LoadLab", resourceCulture);
            }
        }
        
        internal static string Err_LoadLabCata1 {
            get {
                return ResourceManager.GetString("Err_LoadLabCata1", resourceCulture);
            }
        }
        
        internal static string Err_LoadLabCata2 {
            get {
                return ResourceManager.GetString("Err_LoadLabCata2", resourceCulture);
            }
        }
        
        internal static string Err_LoadLabItem {
            get {
                return ResourceManager.GetString("Err_LoadLabItem", resourceCulture);
            }
        }
        
        internal static string Err_LoadLabOnBasis {
            get {
                return ResourceManager.GetString("Err_LoadLabOnBasis", resourceCulture);
            }
        }
        
        internal static string Err_LoadManagement {
            get {
                return ResourceManager.GetString("Err_LoadManagement", resourceCulture);
            }
        }
        
        internal static string Err_LoadMarriage {
            get {
                return ResourceManager.GetString("Err_LoadMarriage", resourceCulture);
            }
        }
        
        internal static string Err_LoadMedicine {
            get {
                return ResourceManager.GetString("Err_LoadMedicine", resourceCulture);
            }
        }
        
        internal static string Err_LoadMedicineCata1 {
            get {
                return ResourceManager.GetString("Err_LoadMedicineCata1", resourceCulture);
            }
        }
        
        internal static string Err_LoadMedicineCata2 {
            get {
                return ResourceManager.GetString("Err_LoadMedicineCata2", resourceCulture);
            }
        }
        
        internal static string Err_LoadPicture {
            get {
                return ResourceManager.GetString("Err_LoadPicture", resourceCulture);
            }
        }
        
        internal static string Err_LoadVideo {
            get {
                return ResourceManager.GetString("Err_LoadVideo", resourceCulture);
            }
        }
        
        internal static string Err_SaveBaseInfo {
            get {
                return ResourceManager.GetString("Err_SaveBaseInfo", resourceCulture);
            }
        }
        
        internal static string Err_SaveDiagnose {
            get {
                return ResourceManager.GetString("Err_SaveDiagnose", resourceCulture);
            }
        }
        
        internal static string Err_SaveDifferentiation {
            get {
                return ResourceManager.GetString("Err_SaveDifferentiation", resourceCulture);
            }
        }
        
        internal static string Err_SaveExam {
            get {
                return ResourceManager.GetString("Err_SaveExam", resourceCulture);
            }
        }
        
        internal static string Err_SaveGeneralInfo {
            get {
                return ResourceManager.GetString("Err_SaveGeneralInfo", resourceCulture);
            }
        }
        
        internal static string Err_SaveHeadImg {
            get {
                return ResourceManager.GetString("Err_SaveHeadImg", resourceCulture);
            }
        }
        
        internal static string Err_SaveInterview {
            get {
                return ResourceManager.GetString("Err_SaveInterview", resourceCulture);
            }
        }
        
        internal static string Err_SaveKeywords {
            get {
                return ResourceManager.GetString("Err_SaveKeywords", resourceCulture);
            }
        }
        
        internal static string Err_SaveLab {
            get {
                return ResourceManager.GetString("Err_SaveLab", resourceCulture);
            }
        }
        
        internal static string Err_SaveManagement {
            get {
                return ResourceManager.GetString("Err_SaveManagement", resourceCulture);
            }
        }
        
        internal static string Err_SaveMedicine {
            get {
                return ResourceManager.GetString("Err_SaveMedicine", resourceCulture);
            }
        }
        
        internal static string ErrTitle {
            get {
                return ResourceManager.GetString("ErrTitle", resourceCulture);
            }
        }
        
        internal static string Info_EditRowNotExist {
            get {
                return ResourceManager.GetString("Info_EditRowNotExist", resourceCulture);
            }
        }
        
        internal static string Info_ExamUsedInDiagnose {
            get {
                return ResourceManager.GetString("Info_ExamUsedInDiagnose", resourceCulture);
            }
        }
        
        internal static string Info_ExamUsedInDifferentiation {
            get {
                return ResourceManager.GetString("Info_ExamUsedInDifferentiation", resourceCulture);
            }
        }
        
        internal static string Info_InterviewUseInDiagnose {
            get {
                return ResourceManager.GetString("Info_InterviewUseInDiagnose", resourceCulture);
            }
        }
        
        internal static string Info_InterviewUseInDifferentiation {
            get {
                return ResourceManager.GetString("Info_InterviewUseInDifferentiation", resourceCulture);
            }
        }
        
        internal static string Info_LabUsedInDiagnose {
            get {
                return ResourceManager.GetString("Info_LabUsedInDiagnose", resourceCulture);
            }
        }
        
        internal static string Info_LabUsedInDifferentiation {
            get {
                return ResourceManager.GetString("Info_LabUsedInDifferentiation", resourceCulture);
            }
        }
        
        internal static string Info_NoAffiliation {
            get {
                return ResourceManager.GetString("Info_NoAffiliation", resourceCulture);
            }
        }
        
        internal static string Info_NoAuthor {
            get {
                return ResourceManager.GetString("Info_NoAuthor", resourceCulture);
            }
        }
        
        internal static string Info_NoAwnser {
            get {
                return ResourceManager.GetString("Info_NoAwnser", resourceCulture);
            }
        }
        
        internal static string Info_NoCaseName {
            get {
                return ResourceManager.GetString("Info_NoCaseName", resourceCulture);
            }
        }
        
        internal static string Info_NoChooseCorrectDose {
            get {
                return ResourceManager.GetString("Info_NoChooseCorrectDose", resourceCulture);
            }
        }
        
        internal static string Info_NoChooseCorrectUsage {
            get {
                return ResourceManager.GetString("Info_NoChooseCorrectUsage", resourceCulture);
            }
        }
        
        internal static string Info_NoComplaint {
            get {
                return ResourceManager.GetString("Info_NoComplaint", resourceCulture);
            }
        }
        
        internal static string Info_NoCorrectDose {
            get {
                return ResourceManager.GetString("Info_NoCorrectDose", resourceCulture);
            }
        }
        
        internal static string Info_NoCorrectUsage {
            get {
                return ResourceManager.GetString("Info_NoCorrectUsage", resourceCulture);
            }
        }
        
        internal static string Info_NoDifficulty {
            get {
                return ResourceManager.GetString("Info_NoDifficulty", resourceCulture);
            }
        }
        
        internal static string Info_NoDose {
            get {
                return ResourceManager.GetString("Info_NoDose", resourceCulture);
            }
        }
        
        internal static string Info_NoKeyIssues {
            get {
                return ResourceManager.GetString("Info_NoKeyIssues", resourceCulture);
            }
        }
        
        internal static string Info_NoLabResult {
            get {
                return ResourceManager.GetString("Info_NoLabResult", resourceCulture);
            }
        }
        
        internal static string Info_NoMajorDiagnose {
            get {
                return ResourceManager.GetString("Info_NoMajorDiagnose", resourceCulture);
            }
        }
        
        internal static string Info_NoMajorDifferentiation {
            get {
                return ResourceManager.GetString("Info_NoMajorDifferentiation", resourceCulture);
            }
        }
        
        internal static string Info_NoManagement {
            get {
                return ResourceManager.GetString("Info_NoManagement", resourceCulture);
            }
        }
        
        internal static string Info_NoMedicine {
            get {
                return ResourceManager.GetString("Info_NoMedicine", resourceCulture);
            }
        }
        
        internal static string Info_NoMedicineCata2 {
            get {
                return ResourceManager.GetString("Info_NoMedicineCata2", resourceCulture);
            }
        }
        
        internal static string Info_NoPatientAge {
            get {
                return ResourceManager.GetString("Info_NoPatientAge", resourceCulture);
            }
        }
        
        internal static string Info_NoPatientBirthday {
            get {
                return ResourceManager.GetString("Info_NoPatientBirthday", resourceCulture);
            }
        }
        
        internal static string Info_NoPatientName {
            get {
                return ResourceManager.GetString("Info_NoPatientName", resourceCulture);
            }
        }
        
        internal static string Info_NoPresentation {
            get {
                return ResourceManager.GetString("Info_NoPresentation", resourceCulture);
            }
        }
        
        internal static string Info_NoQuestion {
            get {
                return ResourceManager.GetString("Info_NoQuestion", resourceCulture);
            }
        }
        
        internal static string Info_NoScore {
            get {
                return ResourceManager.GetString("Info_NoScore", resourceCulture);
            }
        }
        
        internal static string Info_NoSymptom {
            get {
                return ResourceManager.GetString("Info_NoSymptom", resourceCulture);
            }
        }
        
        internal static string Info_NoUsage {
            get {
                return ResourceManager.GetString("Info_NoUsage", resourceCulture);
            }
        }
        
        internal static string Info_OverwritDiagnose {
            get {
                return ResourceManager.GetString("Info_OverwritDiagnose", resourceCulture);
            }
        }
        
        internal static string Info_OverwriteExam {
            get {
                return ResourceManager.GetString("Info_OverwriteExam", resourceCulture);
            }
        }
        
        internal static string Info_OverwriteInterview {
            get {
                return ResourceManager.GetString("Info_OverwriteInterview", resourceCulture);
            }
        }
        
        internal static string Info_OverwriteLab {
            get {
                return ResourceManager.GetString("Info_OverwriteLab", resourceCulture);
            }
        }
        
        internal static string Info_OverwriteManagement {
            get {
                return ResourceManager.GetString("Info_OverwriteManagement", resourceCulture);
            }
        }
        
        internal static string Info_OverwriteMedicine {
            get {
                return ResourceManager.GetString("Info_OverwriteMedicine", resourceCulture);
            }
        }
        
        internal static string Info_PicTooLarge {
            get {
                return ResourceManager.GetString("Info_PicTooLarge", resourceCulture);
            }
        }
        
        internal static string Info_SaveBaseInfoOK {
            get {
                return ResourceManager.GetString("Info_SaveBaseInfoOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveDiagnoseOK {
            get {
                return ResourceManager.GetString("Info_SaveDiagnoseOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveDifferentiationOK {
            get {
                return ResourceManager.GetString("Info_SaveDifferentiationOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveExamOK {
            get {
                return ResourceManager.GetString("Info_SaveExamOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveInterviewOK {
            get {
                return ResourceManager.GetString("Info_SaveInterviewOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveLabOK {
            get {
                return ResourceManager.GetString("Info_SaveLabOK", resourceCulture);
            }
        }
        
        internal static string Info_SaveManagementOK {
            get {
                return ResourceManager.GetString("Info_SaveManagementOK", resourceCulture);
            }
        }
        
        internal static string InfoTitle {
            get {
                return ResourceManager.GetString("InfoTitle", resourceCulture);
            }
        }
        
        internal static string Text_LabResultUnit {
            get {
                return ResourceManager.GetString("Text_LabResultUnit", resourceCulture);
            }
        }
        
        internal static string Warn_DeleteThisLine {
            get {
                return ResourceManager.GetString("Warn_DeleteThisLine", resourceCulture);
            }
        }
        
        internal static string Warn_DelInterviewChild {
            get {
                return ResourceManager.GetString("Warn_DelInterviewChild", resourceCulture);
            }
        }
        
        internal static string Warn_DelPic {
            get {
                return ResourceManager.GetString("Warn_DelPic", resourceCulture);
            }
        }
        
        internal static string Warn_DelVideo {
            get {
                return ResourceManager.GetString("Warn_DelVideo", resourceCulture);
            }
        }
        
        internal static string Warn_FileExist {
            get {
                return ResourceManager.GetString("Warn_FileExist", resourceCulture);
            }
        }
        
        internal static string Warn_NoBasis {
            get {
                return ResourceManager.GetString("Warn_NoBasis", resourceCulture);
            }
        }
        
        internal static string WarnTitle {
            get {
                return ResourceManager.GetString("WarnTitle", resourceCulture);
            }
        }
    }
}
