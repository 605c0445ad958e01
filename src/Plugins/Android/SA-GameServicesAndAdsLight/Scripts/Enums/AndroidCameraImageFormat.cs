/// <summary>
/// Two image file formats, JPG and PNG, with fixed numeric values 0 and 1.
/// </summary>
public  enum AndroidCameraImageFormat {
		JPG = 0,
		PNG = 1
} 
